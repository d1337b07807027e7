/// <summary>
/// This setup the players various control types.
/// </summary>
public enum PlayerControlType
{
	/// <summary>
	/// Keyboard is 0, so it is the default value of an unset field.
	/// </summary>
	Keyboard,
	Touch,
	Tilt
}
