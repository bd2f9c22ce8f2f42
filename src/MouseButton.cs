/// <summary>
/// Names mouse buttons by index; None is 20, outside the 0 to 2 range of the other three.
/// </summary>
public enum MouseButton {
	None = 20,
	Left = 0,
	Middle = 2,
	Right = 1,
}
