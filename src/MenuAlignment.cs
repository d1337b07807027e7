public enum MenuAlignment
{
	/// <summary>
	/// Values are implicit, and Unity serializes enums as integers, so reordering changes saved
	/// selections.
	/// </summary>
	MiddleLeft,
	MiddleCenter,
	MiddleRight,
	TopRight
}
