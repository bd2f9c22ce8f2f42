// Stand-in for Unity's PointerEventData (Unity is not to be had here): no member is read.
namespace UnityEngine.EventSystems {
	public class PointerEventData {
	}
}
