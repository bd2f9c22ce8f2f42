using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// The eat button: newtimePressStarted grows by the frame time while the button is held, and is 0
/// again on release.
/// </summary>
public class ButtonLongPress : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {
	public static float newtimePressStarted;
	bool pressed;

	public void OnPointerDown (PointerEventData eventData)
	{
		pressed = true;
	}

	public void OnPointerUp (PointerEventData eventData)
	{
		pressed = false;
		newtimePressStarted = 0;
	}

	void Update ()
	{
		if (pressed) {
			newtimePressStarted += Time.deltaTime;
		}
	}
}
