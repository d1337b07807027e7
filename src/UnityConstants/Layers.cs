/*
 * Layer indices and matching bit masks, written as literals so they can be used as compile-time
 * constants.
 */
namespace UnityConstants
{
	public static class Layers
	{
		/// <summary>
		/// Index values identify a single layer. The Mask values below set bit number index
		/// instead.
		/// </summary>
		public const int Default = 0; // (1 << 0)
		public const int TransparentFX = 1; // (1 << 1)
		public const int IgnoreRaycast = 2; // (1 << 2)
		public const int Water = 4; // (1 << 4)
		public const int UI = 5; // (1 << 5)
		public const int Car = 8; // (1 << 8)
		public const int Traffic = 9; // (1 << 9)
		public const int Track = 10; // (1 << 10)

		/// <summary>
		/// Masks combine with bitwise OR, e.g. CarMask | TrafficMask = 256 + 512 = 768 selects both
		/// layers.
		/// </summary>
		public const int DefaultMask = 1; // (1 << Default) -- Int values will be consistent
		public const int TransparentFXMask = 2; // (1 << TransparentFX)
		public const int IgnoreRaycastMask = 4; // (1 << IgnoreRaycast)
		public const int WaterMask = 16; // (1 << Water)
		public const int UIMask = 32; // (1 << UI)
		public const int CarMask = 256; // (1 << Car)
		public const int TrafficMask = 512; // (1 << Traffic)
		public const int TrackMask = 1024; // (1 << Track)
	}
}
