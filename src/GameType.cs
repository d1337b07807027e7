/// <summary>
/// This allows modifying the game based on game type, such as spawing traffic or changing
/// road characteristics or restricting cars.
/// </summary>
public enum GameType
{
	/// <summary>
	/// Values are implicit, and Unity serializes enums as integers, so reordering changes saved
	/// selections.
	/// </summary>
	OneWay,
	TwoWay,
	OneOnOne
}
