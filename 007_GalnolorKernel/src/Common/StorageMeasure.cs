using System;

namespace Galnolor.Kernel.Common
{
	/// <summary>
	/// Storage convert.
	/// </summary>
	public class StorageMeasure
	{
		/// <summary>
		/// One kilo byte in byte.
		/// </summary>
		public static readonly long KB = 1024;

		/// <summary>
		/// One mega byte in byte.
		/// </summary>
		public static readonly long MB = KB * 1024;

		/// <summary>
		/// One giga byte in byte.
		/// </summary>
		public static readonly long GB = MB * 1024;

		/// <summary>
		/// One tera byte in byte.
		/// </summary>
		public static readonly long TB = GB * 1024;

		/// <summary>
		/// One peta byte in byte.
		/// </summary>
		public static readonly long PB = TB * 1024;

		/// <summary>
		/// One exa byte in byte.
		/// </summary>
		public static readonly long EB = PB * 1024;

		/// <summary>
		/// Default suffixes: index 0 is for plain bytes, then one entry per power of 1024 up to exa
		/// byte. GetAbbreviation picks the entry by that index.
		/// </summary>
		private static readonly string[] m_Suffixs = { "", "K", "M", "G", "T", "P", "E" };

		/// <summary>
		/// Divides as decimal so the fraction survives before rounding to scale places with the
		/// given mode, e.g. 1536 bytes over KB is 1.5.
		/// </summary>
		private static decimal To(long bytes, long factor, int scale, RoundingMode mode)
		{
			decimal source = new decimal(bytes);
			decimal fctr = new decimal(factor);
			return NumberUtility.Round(decimal.Divide(source, fctr), scale, mode);
		}

		/// <summary>
		/// Convert bytes to kilo bytes.
		/// </summary>
		/// <param name="bytes">Byte count.</param>
		/// <param name="scale">Decimal scale for kilo bytes.</param>
		/// <param name="mode">Rounding mode for kilo bytes.</param>
		/// <returns>Kilo bytes.</returns>
		public static decimal ToKilobyte(long bytes, int scale, RoundingMode mode) { return To(bytes, KB, scale, mode); }

		/// <summary>
		/// Convert bytes to kilo bytes. See also <code>RoundingMode.HalfUp</code> rounding mode.
		/// </summary>
		/// <param name="bytes">Byte count.</param>
		/// <param name="scale">Decimal scale for kilo bytes.</param>
		/// <returns>Kilo bytes.</returns>
		public static decimal ToKilobyte(long bytes, int scale) { return To(bytes, KB, scale, RoundingMode.HalfUp); }

		/// <summary>
		/// Convert bytes to mega bytes.
		/// </summary>
		/// <param name="bytes">Byte count.</param>
		/// <param name="scale">Decimal scale for mega bytes.</param>
		/// <param name="mode">Rounding mode for mega bytes.</param>
		/// <returns>Mega bytes.</returns>
		public static decimal ToMegabyte(long bytes, int scale, RoundingMode mode) { return To(bytes, MB, scale, mode); }

		/// <summary>
		/// Convert bytes to mega bytes. See also <code>RoundingMode.HalfUp</code> rounding mode.
		/// </summary>
		/// <param name="bytes">Byte count.</param>
		/// <param name="scale">Decimal scale for mega bytes.</param>
		/// <returns>Mega bytes.</returns>
		public static decimal ToMegabyte(long bytes, int scale) { return To(bytes, MB, scale, RoundingMode.HalfUp); }

		/// <summary>
		/// Convert bytes to giga bytes.
		/// </summary>
		/// <param name="bytes">Byte count.</param>
		/// <param name="scale">Decimal scale for giga bytes.</param>
		/// <param name="mode">Rounding mode for giga bytes.</param>
		/// <returns>Giga bytes.</returns>
		public static decimal ToGigabyte(long bytes, int scale, RoundingMode mode) { return To(bytes, GB, scale, mode); }

		/// <summary>
		/// Convert bytes to giga bytes. See also <code>RoundingMode.HalfUp</code> rounding mode.
		/// </summary>
		/// <param name="bytes">Byte count.</param>
		/// <param name="scale">Decimal scale for giga bytes.</param>
		/// <returns>Giga bytes.</returns>
		public static decimal ToGigabyte(long bytes, int scale) { return To(bytes, GB, scale, RoundingMode.HalfUp); }

		/// <summary>
		/// Convert bytes to tera bytes.
		/// </summary>
		/// <param name="bytes">Byte count.</param>
		/// <param name="scale">Decimal scale for tera bytes.</param>
		/// <param name="mode">Rounding mode for tera bytes.</param>
		/// <returns>Tera bytes.</returns>
		public static decimal ToTerabyte(long bytes, int scale, RoundingMode mode) { return To(bytes, TB, scale, mode); }

		/// <summary>
		/// Convert bytes to tera bytes. See also <code>RoundingMode.HalfUp</code> rounding mode.
		/// </summary>
		/// <param name="bytes">Byte count.</param>
		/// <param name="scale">Decimal scale for tera bytes.</param>
		/// <returns>Tera bytes.</returns>
		public static decimal ToTerabyte(long bytes, int scale) { return To(bytes, TB, scale, RoundingMode.HalfUp); }

		/// <summary>
		/// Convert bytes to peta bytes.
		/// </summary>
		/// <param name="bytes">Byte count.</param>
		/// <param name="scale">Decimal scale for peta bytes.</param>
		/// <param name="mode">Rounding mode for peta bytes.</param>
		/// <returns>Peta bytes.</returns>
		public static decimal ToPetabyte(long bytes, int scale, RoundingMode mode) { return To(bytes, PB, scale, mode); }

		/// <summary>
		/// Convert bytes to peta bytes. See also <code>RoundingMode.HalfUp</code> rounding mode.
		/// </summary>
		/// <param name="bytes">Byte count.</param>
		/// <param name="scale">Decimal scale for peta bytes.</param>
		/// <returns>Peta bytes.</returns>
		public static decimal ToPetabyte(long bytes, int scale) { return To(bytes, PB, scale, RoundingMode.HalfUp); }

		/// <summary>
		/// Convert bytes to exa bytes.
		/// </summary>
		/// <param name="bytes">Byte count.</param>
		/// <param name="scale">Decimal scale for exa bytes.</param>
		/// <param name="mode">Rounding mode for exa bytes.</param>
		/// <returns>Exa bytes.</returns>
		public static decimal ToExabyte(long bytes, int scale, RoundingMode mode) { return To(bytes, EB, scale, mode); }

		/// <summary>
		/// Convert bytes to exa bytes. See also <code>RoundingMode.HalfUp</code> rounding mode.
		/// </summary>
		/// <param name="bytes">Byte count.</param>
		/// <param name="scale">Decimal scale for exa bytes.</param>
		/// <returns>Exa bytes.</returns>
		public static decimal ToExabyte(long bytes, int scale) { return To(bytes, EB, scale, RoundingMode.HalfUp); }

		/// <summary>
		/// Abbreviation display for the specified bytes.
		/// </summary>
		/// <param name="bytes">Byte count.</param>
		/// <param name="scale">Decimal scale for the result.</param>
		/// <param name="suffixs">Unit suffixs (must be 7 items, the support maximum unit size is exa byte).</param>
		/// <returns>The converted abbreviation.</returns>
		public static string GetAbbreviation(long bytes, int scale, params string[] suffixs)
		{
			// A null or empty suffix list falls back to the default seven entries.
			if (suffixs == null || suffixs.Length == 0) suffixs = m_Suffixs;

			// Values below 1 KB, including every negative value, print as the raw byte count with
			// no division or decimals, e.g. 512 gives "512". A single suffix also forces raw
			// bytes.
			if (bytes < KB || suffixs.Length == 1)
			{
				return bytes + (suffixs[0] ?? string.Empty);
			}
			else
			{
				// last caps the unit at the largest suffix supplied; with three suffixes, values
				// of 1 GB and up are still shown in the third unit.
				int last = suffixs.Length - 1;
				int index = 1;
				long factor = KB;
				// temporary starts at bytes / KB and moves up one unit per further division while
				// it is still at least KB. For 5 GB: 5 MB steps to index 2, 5 KB steps to index 3,
				// and 5 stops the loop, so factor is GB. The default seven suffixes reach EB,
				// which covers the whole long range.
				for (long temporary = bytes / KB; temporary >= KB && index < last; temporary /= KB)
				{
					index++;
					factor *= KB;
				}
				// The abbreviation always uses RoundingMode.Ceiling whatever mode the To* helpers
				// default to. A null suffix entry is printed as nothing.
				return To(bytes, factor, scale, RoundingMode.Ceiling) + (suffixs[index] ?? string.Empty);
			}
		}

		/// <summary>
		/// Abbreviation display for the specified bytes.
		/// And unit suffixs is <code>new string[] { "", "K", "M", "G", "T", "P", "E" }</code>.
		/// </summary>
		/// <param name="bytes">Byte count.</param>
		/// <param name="scale">Decimal scale for the result.</param>
		/// <returns>The converted abbreviation.</returns>
		public static string GetAbbreviation(long bytes, int scale)
		{
			return GetAbbreviation(bytes, scale, m_Suffixs);
		}
	}
}
