using System;
using System.Globalization;

namespace Galnolor.Kernel.Common
{
	/// <summary>
	/// Date and time conversions: Unix seconds, HTTP (GMT) dates and the log format.
	/// </summary>
	public sealed class DateUtility
	{
		private static readonly DateTime m_Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

		/// <summary>
		/// Seconds from 1970-01-01 UTC; an Unspecified time counts as local.
		/// </summary>
		public static long GetUnixTime(DateTime time)
		{
			return (long)Math.Floor((time.ToUniversalTime() - m_Epoch).TotalSeconds);
		}

		/// <summary>
		/// The local time of the given Unix seconds.
		/// </summary>
		public static DateTime GetLocalTime(long seconds)
		{
			return m_Epoch.AddSeconds(seconds).ToLocalTime();
		}

		/// <summary>
		/// HTTP date, e.g. "Sun, 06 Nov 1994 08:49:37 GMT".
		/// </summary>
		public static string FormatGmt(DateTime time)
		{
			return time.ToUniversalTime().ToString("r", CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Reads an HTTP date and returns it as local time.
		/// </summary>
		public static DateTime ParseGmt(string value)
		{
			return DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AllowWhiteSpaces).ToLocalTime();
		}

		/// <summary>
		/// "yyyy-MM-dd HH:mm:ss".
		/// </summary>
		public static string Format(DateTime time)
		{
			return time.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
		}
	}
}
