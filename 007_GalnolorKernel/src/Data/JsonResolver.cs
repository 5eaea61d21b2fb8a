/*
 * Converts between JSON text and objects in both directions. Encode hands the value to Write,
 * which picks a form by runtime type and recurses into maps and sequences. Decode is a recursive
 * descent over one string: each Read method starts at its opening character and leaves the shared
 * position just past what it read. Decode then requires that only blanks remain. ToText turns a
 * decoded value into a string for JsonMap's string getters.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Text;

namespace Galnolor.Kernel.Data
{
	/// <summary>
	/// Writes and reads JSON text. Objects decode to JsonMap, arrays to JsonList, numbers to
	/// JsonNumber, and strings, true, false and null to string, bool and null. Text that is not
	/// exactly one JSON value throws FormatException.
	/// </summary>
	public sealed class JsonResolver
	{
		public static bool IsEmpty(string json)
		{
			// Trim removes any Unicode white space, a wider set than the four characters SkipBlank
			// accepts.
			return json == null || json.Trim().Length == 0;
		}

		#region Encode

		public static string Encode(object value)
		{
			StringBuilder builder = new StringBuilder();
			Write(builder, value);
			return builder.ToString();
		}

		private static void Write(StringBuilder builder, object value)
		{
			if (value == null)
			{ builder.Append("null"); return; }
			// string is tested before IEnumerable, because a string is itself enumerable and would
			// otherwise be written as an array of characters.
			if (value is string)
			{ WriteString(builder, (string)value); return; }
			if (value is bool)
			{ builder.Append((bool)value ? "true" : "false"); return; }
			if (value is char)
			{ WriteString(builder, value.ToString()); return; }
			// Every numeric type goes through JsonNumber.From. A double NaN or infinity therefore
			// throws ArgumentException from the JsonNumber constructor.
			if (value is JsonNumber || value is sbyte || value is byte || value is short || value is ushort || value is int
				|| value is uint || value is long || value is ulong || value is float || value is double || value is decimal)
			{ builder.Append(JsonNumber.From(value).ToString()); return; }
			// An IJsonExchange is written as whatever JsonExport returns. This is tested before
			// IDictionary so such a type controls its own form.
			IJsonExchange exchange = value as IJsonExchange;
			if (exchange != null)
			{ Write(builder, exchange.JsonExport()); return; }
			// IDictionary is tested before IEnumerable, because dictionaries, JsonMap included,
			// also enumerate and must become objects, not arrays.
			IDictionary map = value as IDictionary;
			if (map != null)
			{
				builder.Append('{');
				bool first = true;
				foreach (DictionaryEntry entry in map)
				{
					if (!first)
					{ builder.Append(','); }
					first = false;
					// Keys of any type become strings via their invariant text, so an int key 5 is
					// written as "5".
					WriteString(builder, Convert.ToString(entry.Key, CultureInfo.InvariantCulture));
					builder.Append(':');
					Write(builder, entry.Value);
				}
				builder.Append('}');
				return;
			}
			IEnumerable list = value as IEnumerable;
			if (list != null)
			{
				builder.Append('[');
				bool first = true;
				foreach (object item in list)
				{
					if (!first)
					{ builder.Append(','); }
					first = false;
					Write(builder, item);
				}
				builder.Append(']');
				return;
			}
			throw new ArgumentException("Cannot write " + value.GetType().FullName + " as JSON");
		}

		private static void WriteString(StringBuilder builder, string value)
		{
			builder.Append('"');
			foreach (char c in value)
			{
				switch (c)
				{
					case '"': builder.Append("\\\""); break;
					case '\\': builder.Append("\\\\"); break;
					case '\b': builder.Append("\\b"); break;
					case '\f': builder.Append("\\f"); break;
					case '\n': builder.Append("\\n"); break;
					case '\r': builder.Append("\\r"); break;
					case '\t': builder.Append("\\t"); break;
					default:
						if (c < ' ')
						{ builder.Append("\\u").Append(((int)c).ToString("x4")); }
						else
						{ builder.Append(c); }
						break;
				}
			}
			builder.Append('"');
		}

		#endregion Encode

		#region Decode

		public static object Decode(string json)
		{
			if (json == null)
			{ throw new ArgumentNullException("json"); }
			int position = 0;
			object value = ReadValue(json, ref position);
			SkipBlank(json, ref position);
			// Rejects trailing content, e.g. "1 2" fails at position 2. Empty or all-blank text
			// has already failed in ReadValue with "value expected".
			if (position < json.Length)
			{ throw Fault(json, position, "unexpected text after the value"); }
			return value;
		}

		public static JsonMap DecodeJsonMap(string json)
		{
			// A top-level array throws InvalidCastException. The text "null" decodes to null, and
			// casting null succeeds, so this returns null.
			return (JsonMap)Decode(json);
		}

		public static JsonList DecodeJsonList(string json)
		{
			return (JsonList)Decode(json);
		}

		private static FormatException Fault(string json, int position, string reason)
		{
			// position is the zero-based character offset where reading stopped.
			return new FormatException("Invalid JSON at " + position + ": " + reason);
		}

		private static void SkipBlank(string json, ref int position)
		{
			// Only space, tab, CR and LF count as blanks between tokens.
			while (position < json.Length && (json[position] == ' ' || json[position] == '\t' || json[position] == '\r' || json[position] == '\n'))
			{ position++; }
		}

		private static object ReadValue(string json, ref int position)
		{
			SkipBlank(json, ref position);
			if (position >= json.Length)
			{ throw Fault(json, position, "value expected"); }
			char c = json[position];
			switch (c)
			{
				case '{': return ReadMap(json, ref position);
				case '[': return ReadList(json, ref position);
				case '"': return ReadString(json, ref position);
				case 't': ReadWord(json, ref position, "true"); return true;
				case 'f': ReadWord(json, ref position, "false"); return false;
				case 'n': ReadWord(json, ref position, "null"); return null;
			}
			// A leading '+' or '.' is not accepted, so "+1" and ".5" fail as unexpected
			// characters.
			if (c == '-' || (c >= '0' && c <= '9'))
			{ return ReadNumber(json, ref position); }
			throw Fault(json, position, "unexpected character '" + c + "'");
		}

		private static void ReadWord(string json, ref int position, string word)
		{
			// Also fails when fewer characters remain than the word needs, e.g. text ending in
			// "tru". "truex" passes here, and the caller then faults on the 'x'.
			if (string.CompareOrdinal(json, position, word, 0, word.Length) != 0)
			{ throw Fault(json, position, word + " expected"); }
			position += word.Length;
		}

		private static JsonMap ReadMap(string json, ref int position)
		{
			JsonMap map = new JsonMap();
			// Steps past '{'. The empty-object check comes before the loop so "{}" needs no key.
			position++;
			SkipBlank(json, ref position);
			if (position < json.Length && json[position] == '}')
			{ position++; return map; }
			while (true)
			{
				SkipBlank(json, ref position);
				// After a comma a key is required, so a trailing comma as in {"a":1,} fails here
				// with "key expected".
				if (position >= json.Length || json[position] != '"')
				{ throw Fault(json, position, "key expected"); }
				string key = ReadString(json, ref position);
				SkipBlank(json, ref position);
				if (position >= json.Length || json[position] != ':')
				{ throw Fault(json, position, "':' expected"); }
				position++;
				// A repeated key overwrites, so {"a":1,"a":2} keeps 2.
				map[key] = ReadValue(json, ref position);
				SkipBlank(json, ref position);
				if (position < json.Length && json[position] == ',')
				{ position++; continue; }
				if (position < json.Length && json[position] == '}')
				{ position++; return map; }
				throw Fault(json, position, "',' or '}' expected");
			}
		}

		private static JsonList ReadList(string json, ref int position)
		{
			JsonList list = new JsonList();
			position++;
			SkipBlank(json, ref position);
			if (position < json.Length && json[position] == ']')
			{ position++; return list; }
			while (true)
			{
				// After a comma ReadValue needs a value, so "[1,]" fails with "unexpected
				// character ']'".
				list.Add(ReadValue(json, ref position));
				SkipBlank(json, ref position);
				if (position < json.Length && json[position] == ',')
				{ position++; continue; }
				if (position < json.Length && json[position] == ']')
				{ position++; return list; }
				throw Fault(json, position, "',' or ']' expected");
			}
		}

		private static string ReadString(string json, ref int position)
		{
			StringBuilder builder = new StringBuilder();
			// Steps past the opening quote. The loop ends at the first unescaped quote.
			position++;
			while (position < json.Length)
			{
				char c = json[position++];
				if (c == '"')
				{ return builder.ToString(); }
				// Raw control characters are not allowed inside a string; they must come escaped.
				if (c < ' ')
				{ throw Fault(json, position - 1, "control character in string"); }
				if (c != '\\')
				{ builder.Append(c); continue; }
				// A backslash as the final character leaves the loop and is reported as an
				// unterminated string.
				if (position >= json.Length)
				{ break; }
				char e = json[position++];
				switch (e)
				{
					case '"': builder.Append('"'); break;
					case '\\': builder.Append('\\'); break;
					case '/': builder.Append('/'); break;
					case 'b': builder.Append('\b'); break;
					case 'f': builder.Append('\f'); break;
					case 'n': builder.Append('\n'); break;
					case 'r': builder.Append('\r'); break;
					case 't': builder.Append('\t'); break;
					case 'u':
						int code;
						if (position + 4 > json.Length || !int.TryParse(json.Substring(position, 4), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out code))
						{ throw Fault(json, position, "four hex digits expected"); }
						builder.Append((char)code);
						position += 4;
						break;
					default:
						throw Fault(json, position - 1, "unknown escape '\\" + e + "'");
				}
			}
			throw Fault(json, position, "unterminated string");
		}

		private static JsonNumber ReadNumber(string json, ref int position)
		{
			int start = position;
			if (json[position] == '-')
			{ position++; }
			int digits = position;
			while (position < json.Length && char.IsDigit(json[position]))
			{ position++; }
			// Requires at least one digit and forbids a leading zero before more digits: "0" and
			// "-0" pass, "01" and "-" fail. json[digits] is only read when position > digits, so
			// it is in range.
			if (position == digits || (json[digits] == '0' && position - digits > 1))
			{ throw Fault(json, start, "invalid number"); }
			if (position < json.Length && json[position] == '.')
			{
				position++;
				int fraction = position;
				while (position < json.Length && char.IsDigit(json[position]))
				{ position++; }
				// A point must be followed by a digit, so "1." fails.
				if (position == fraction)
				{ throw Fault(json, start, "invalid number"); }
			}
			if (position < json.Length && (json[position] == 'e' || json[position] == 'E'))
			{
				position++;
				if (position < json.Length && (json[position] == '+' || json[position] == '-'))
				{ position++; }
				int exponent = position;
				while (position < json.Length && char.IsDigit(json[position]))
				{ position++; }
				// An exponent needs digits after its optional sign, so "1e" and "1e+" fail.
				if (position == exponent)
				{ throw Fault(json, start, "invalid number"); }
			}
			// Keeps the exact source text, e.g. "-0.50e+3". Reading stops at the first character
			// that cannot continue the number, so "12abc" yields 12 and the caller faults on 'a'.
			return new JsonNumber(json.Substring(start, position - start));
		}

		#endregion Decode

		#region Values

		/// <summary>
		/// Strings as they are, null as null, numbers and booleans as their JSON text.
		/// </summary>
		internal static string ToText(object value)
		{
			// Null and strings pass through unchanged, and booleans give "true" or "false". Maps
			// and lists throw InvalidCastException, which GetString with absence turns into its
			// fallback. Any other non-number also throws InvalidCastException, from
			// JsonNumber.From.
			if (value == null || value is string)
			{ return (string)value; }
			if (value is bool)
			{ return (bool)value ? "true" : "false"; }
			if (value is JsonMap || value is JsonList)
			{ throw new InvalidCastException("Not a string: " + value.GetType().Name); }
			return JsonNumber.From(value).ToString();
		}

		#endregion Values
	}
}
