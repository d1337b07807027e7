/// <summary>
/// This allows us to setup how a car will be controlled. Human/Menu/AI.
/// </summary>
public enum CarControlType
{
	/// <summary>
	/// None is 0, the default value of an unset CarControlType field.
	/// </summary>
	None,
	Player,
	Traffic,
	Menu,
	Opponent
}
