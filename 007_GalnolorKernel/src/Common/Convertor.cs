using System;
using System.Text;

namespace Galnolor.Kernel.Common
{
	/// <summary>
	/// Byte and text conversions.
	/// </summary>
	public sealed class Convertor
	{
		/// <summary>
		/// Two hex digits a byte, in upper or lower case; null gives null.
		/// </summary>
		public static string BytesToHexstr(byte[] bytes, bool upperCase)
		{
			if (bytes == null)
			{ return null; }
			string format = upperCase ? "X2" : "x2";
			StringBuilder builder = new StringBuilder(bytes.Length * 2);
			foreach (byte b in bytes)
			{ builder.Append(b.ToString(format)); }
			return builder.ToString();
		}
	}
}
