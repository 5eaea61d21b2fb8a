/*
 * Holds one JSON number as validated text, so the same text is written back out. The constructors
 * and From build that text from CLR values or strings. LongValue, IntValue and DoubleValue parse
 * it again on every read.
 */
using System;
using System.Globalization;

namespace Galnolor.Kernel.Data
{
	/// <summary>
	/// A JSON number, kept as its written text so no precision is lost until a value is asked for.
	/// </summary>
	public class JsonNumber
	{
		private string m_Text;

		public JsonNumber(string text)
		{
			if (text == null)
			{ throw new ArgumentNullException("text"); }
			double value;
			// Parsed with the invariant culture so the current culture's decimal separator never
			// matters. The text itself is kept as given, so "1.50" stays "1.50".
			if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
			{ throw new FormatException("Invalid JSON number: " + text); }
			m_Text = text;
		}

		public JsonNumber(long value)
		{
			m_Text = value.ToString(CultureInfo.InvariantCulture);
		}

		public JsonNumber(double value)
		{
			if (double.IsNaN(value) || double.IsInfinity(value))
			{ throw new ArgumentException("JSON has no NaN or infinity"); }
			// "R" gives text that parses back to the same double.
			m_Text = value.ToString("R", CultureInfo.InvariantCulture);
		}

		public JsonNumber(decimal value)
		{
			m_Text = value.ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Whole numbers that fit are read exactly; others are truncated toward zero.
		/// </summary>
		public long LongValue
		{
			get
			{
				long value;
				// Integer text is read exactly, so "12" gives 12. "1.9" fails here because
				// NumberStyles.Integer allows no decimal point.
				if (long.TryParse(m_Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
				{ return value; }
				decimal exact;
				// Fractions in decimal range truncate toward zero: "1.9" gives 1 and "-2.5" gives
				// -2. Text beyond decimal range, such as "1e30", falls through to DoubleValue.
				if (decimal.TryParse(m_Text, NumberStyles.Float, CultureInfo.InvariantCulture, out exact))
				{ return (long)decimal.Truncate(exact); }
				return (long)DoubleValue;
			}
		}

		/// <summary>
		/// checked makes a value outside int range, such as 3000000000, throw OverflowException.
		/// </summary>
		public int IntValue
		{ get { return checked((int)LongValue); } }

		public double DoubleValue
		{ get { return double.Parse(m_Text, NumberStyles.Float, CultureInfo.InvariantCulture); } }

		public static implicit operator JsonNumber(long value)
		{ return new JsonNumber(value); }

		public static implicit operator JsonNumber(double value)
		{ return new JsonNumber(value); }

		/// <summary>
		/// Numbers of other CLR types and numeric strings are taken as numbers; anything else
		/// throws InvalidCastException.
		/// </summary>
		internal static JsonNumber From(object value)
		{
			JsonNumber number = value as JsonNumber;
			if (number != null)
			{ return number; }
			if (value is string)
			{
				// Surrounding blanks are trimmed first, so " 12 " is stored as "12". A bad string
				// surfaces as InvalidCastException, the exception JsonMap's getters with absence
				// catch.
				try
				{ return new JsonNumber(((string)value).Trim()); }
				catch (FormatException)
				{ throw new InvalidCastException("Not a number: " + value); }
			}
			if (value is double || value is float)
			{ return new JsonNumber(Convert.ToDouble(value)); }
			if (value is decimal)
			{ return new JsonNumber((decimal)value); }
			// ulong goes through its text because values above long.MaxValue do not fit the long
			// constructor.
			if (value is ulong)
			{ return new JsonNumber(((ulong)value).ToString(CultureInfo.InvariantCulture)); }
			if (value is sbyte || value is byte || value is short || value is ushort || value is int || value is uint || value is long)
			{ return new JsonNumber(Convert.ToInt64(value)); }
			throw new InvalidCastException("Not a number: " + (value == null ? "null" : value.GetType().Name));
		}

		public override bool Equals(object obj)
		{
			JsonNumber other = obj as JsonNumber;
			// Compares parsed doubles, so "1", "1.0" and "1e0" are equal. GetHashCode hashes the
			// same double to stay consistent with this.
			return other != null && other.DoubleValue == this.DoubleValue;
		}

		public override int GetHashCode()
		{
			return DoubleValue.GetHashCode();
		}

		public override string ToString()
		{
			return m_Text;
		}
	}
}
