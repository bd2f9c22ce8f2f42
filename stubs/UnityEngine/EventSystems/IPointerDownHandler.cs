// Stand-in for Unity's IPointerDownHandler (Unity is not to be had here): the host passes the press on.
namespace UnityEngine.EventSystems {
	public interface IPointerDownHandler {
		void OnPointerDown (PointerEventData eventData);
	}
}
