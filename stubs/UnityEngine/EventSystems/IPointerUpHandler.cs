// Stand-in for Unity's IPointerUpHandler (Unity is not to be had here): the host passes the release on.
namespace UnityEngine.EventSystems {
	public interface IPointerUpHandler {
		void OnPointerUp (PointerEventData eventData);
	}
}
