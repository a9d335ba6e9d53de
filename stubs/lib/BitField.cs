// Replacement for the maker's Paradigm.Utilities.BitField (not served by any registry):
// single-bit and multi-bit field access on 32-bit words, as SensorSettings calls it.
namespace Paradigm.Utilities
{
	public static class BitField
	{
		public static bool Test(uint value, int bit)
		{
			return (value & (1u << bit)) != 0;
		}

		public static uint Set(uint value, int bit)
		{
			return value | (1u << bit);
		}

		public static uint Clear(uint value, int bit)
		{
			return value & ~(1u << bit);
		}

		/// <summary>Reads the field of <paramref name="width"/> bits that starts at bit <paramref name="pos"/>.</summary>
		public static uint Get(uint value, int pos, int width)
		{
			return (value >> pos) & Mask(width);
		}

		/// <summary>Writes <paramref name="field"/> into the bits from <paramref name="pos"/>; the other bits are kept.</summary>
		public static uint Put(uint value, uint field, int pos, int width)
		{
			uint mask = Mask(width) << pos;
			return (value & ~mask) | ((field << pos) & mask);
		}

		private static uint Mask(int width)
		{
			return width >= 32 ? uint.MaxValue : (1u << width) - 1;
		}
	}
}
