/// <summary>
/// The time of day that a race is set in.
/// </summary>
public enum TimeOfDay
{
	Day,
	Night
}
