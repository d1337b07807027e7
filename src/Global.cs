using UnityEngine;

/// <summary>
/// This is considered a "good practice" pattern. Usually the "public const" is declared in the
/// script for player car. There is no need for that script to be referenced in every script because
/// the value needs to change.
/// </summary>
public class Global
{
	/// <summary>
	/// A const is compiled into every caller, so changing it needs a full rebuild.
	/// </summary>
	public const float SpeedFactor = 3.2f;
}
