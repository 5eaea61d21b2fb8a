using System;
using System.Text;

namespace Galnolor.Kernel.Web
{
	/// <summary>
	/// HTML/JS utilites.
	/// </summary>
	public class HtmlUtility
	{
		#region HTML Entity API

		/// <summary>
		/// HTML encode the specified source text.
		/// </summary>
		/// <param name="source">Source text.</param>
		/// <returns>The encoded source.</returns>
		public static string HtmlEncode(string source)
		{
			// Null or empty input is returned unchanged. Each char with a name in HtmlEntity
			// becomes "&name;" and all others are copied; numeric references are never produced.
			if (source == null || source.Length == 0) return source;
			int length = source.Length;
			StringBuilder result = new StringBuilder(length);
			for (int i = 0; i < length; i++)
			{
				char chr = source[i];
				string entity = HtmlEntity.Name(chr);
				if (entity == null)
				{
					result.Append(chr);
				}
				else
				{
					result.Append('&');
					result.Append(entity);
					result.Append(';');
				}
			}
			return result.ToString();
		}

		/// <summary>
		/// HTML decode the specified encoded source text.
		/// </summary>
		/// <param name="source">Encoded source text.</param>
		/// <returns>The decoded source text.</returns>
		public static string HtmlDecode(string source)
		{
			if (source == null || source.Length == 0) return source;
			// Input without '&' is returned as the same instance.
			int index = source.IndexOf('&');
			if (index == -1) return source;					// Not encoded.
			int size = source.Length;
			StringBuilder result = new StringBuilder(size);
			// offset marks the start of source not yet copied; literal text is copied only when an
			// entity is actually decoded.
			int offset = 0;

			while (index != -1)
			{
				int inner = index + 1;
				// An '&' with no ';' after it ends decoding, and the rest is copied unchanged.
				int end = source.IndexOf(';', inner);
				if (end == -1) break;						// Maybe not encoded.

				//
				// Find encoded source.
				//
				int next = source.IndexOf('&', inner);		// Find next encode character.

				// The candidate starts at the last '&' before the ';'. For example, in "a & b
				// &lt;" the candidate is "&lt;" and "& b " stays literal.
				while (next != -1 && next < end)			// Verify next encode character between '&' and ';'.
				{
					index = next;							// Move last '&' away.
					inner = index + 1;						// Reset the beginning position.
					next = source.IndexOf('&', inner);		// Find a new '&' character.
				}

				// "&;" is kept literally and the scan moves to the next '&'.
				if (inner == end)							// Keep '&;'.
				{
					index = next;							// Move to first '&'.
				}
				else
				{
					int value = 0;
					if (source[inner] == '#')				// Numberic entity.
					{
						inner++;
						if (inner == end)					// Keep '&#;'.
						{
							index = next;
							continue;
						}

						char chr = source[inner];
						if (chr == 'X' || chr == 'x')		// Hexadecimal.
						{
							inner++;
							if (inner == end)				// Keep '&#x;'.
							{
								index = next;
								continue;
							}

							try
							{
								// Non-hex digits make Convert.ToInt32 throw, and the reference is
								// kept literally.
								value = Convert.ToInt32(source.Substring(inner, end - inner), 16);
							}
							catch
							{								// Keep '&#xh;' in which 'h' is non-digital.
								index = next;
								continue;
							}
						}
						else								// Decimal.
						{
							try
							{
								value = Convert.ToInt32(source.Substring(inner, end - inner), 10);
							}
							catch
							{								// Keep '&#d;' in which 'd' is non-digital.
								index = next;
								continue;
							}
						}
					}
					else
					{
						// HtmlEntity.Value returns -1 for unknown names, which are kept literally.
						value = HtmlEntity.Value(source.Substring(inner, end - inner));
						if (value == -1)					// Unknown entity.
						{
							index = next;
							continue;
						}
					}

					// Copies the literal text between the previous decoded entity and this '&',
					// then the decoded char.
					if (index > offset) result.Append(source.Substring(offset, index - offset));
					result.Append((char)value);
					offset = end + 1;
					index = next;
				}
			}
			// offset still 0 means nothing was decoded, so the original instance is returned.
			if (offset == 0) return source;					// The source is never encoded.
			if (offset < size) result.Append(source.Substring(offset));
			return result.ToString();
		}

		#endregion HTML Entity API

		#region JS Entity API

		/// <summary>
		/// JS encode, options for backslash encoding.
		/// </summary>
		/// <param name="source">Source text.</param>
		/// <param name="singleQuote">Encode/escape backslash on single quote.</param>
		/// <param name="backslash">Encode/escape backslash on '/' character.</param>
		/// <returns>Encoded source.</returns>
		public static string JsEncode(string source, bool singleQuote, bool backslash)
		{
			if (source == null || source.Length == 0) return source;
			int size = source.Length;
			StringBuilder result = new StringBuilder(size);

			for (int i = 0; i < size; i++)
			{
				char chr = source[i];
				// Non-ASCII chars pass through unescaped; only ASCII control chars, quotes, '/'
				// and backslash are handled.
				if (chr > 127)
				{
					result.Append(chr);
					continue;
				}
				if (chr < 32)
				{
					switch (chr)
					{
						case '\b':		// U+0008
							result.Append('\\');
							result.Append('b');
							break;
						case '\t':		// U+0009
							result.Append('\\');
							result.Append('t');
							break;
						case '\n':		// U+000A
							result.Append('\\');
							result.Append('n');
							break;
						case '\f':		// U+000C
							result.Append('\\');
							result.Append('f');
							break;
						case '\r':		// U+000D
							result.Append('\\');
							result.Append('r');
							break;
						default:		// All others.
							result.Append('\\');
							result.Append('u');
							result.Append(((int)chr).ToString("X4"));
							break;
					}
					continue;
				}
				switch (chr)
				{
					// The double quote is always escaped; the single quote and '/' are escaped
					// only when their flags are set, e.g. "</" becomes "<\/" with backslash true.
					case '\"':			// U+0022	!!!
						result.Append('\\');
						result.Append('\"');
						break;
					case '\'':			// U+0027	!!!
						if (singleQuote) result.Append('\\');
						result.Append('\'');
						break;
					case '/':			// U+002F	!!!
						if (backslash) result.Append('\\');
						result.Append('/');
						break;
					case '\\':			// U+005C
						result.Append('\\');
						result.Append('\\');
						break;
					default:			// Normal.
						result.Append(chr);
						break;
				}
			}
			return result.ToString();
		}

		/// <summary>
		/// JS decode.
		/// </summary>
		/// <param name="source">Encoded source.</param>
		/// <returns>Decoded source text.</returns>
		public static string JsDecode(string source)
		{
			if (source == null || source.Length == 0) return source;
			int size = source.Length;
			StringBuilder result = new StringBuilder(size);
			StringBuilder hex = new StringBuilder(4);
			int index = 0;

			while (index < size)
			{
				char chr = source[index++];
				if (chr != '\\')
				{
					result.Append(chr);
					continue;
				}
				// A lone trailing backslash is kept as is.
				if (index == size)
				{
					result.Append('\\');
					break;
				}
				chr = source[index++];
				switch (chr)		// Backslash followed characters to be decoded.
				{
					case 'b':		// U+0008
						result.Append('\b');
						break;
					case 't':		// U+0009
						result.Append('\t');
						break;
					case 'n':		// U+000A
						result.Append('\n');
						break;
					case 'f':		// U+000C
						result.Append('\f');
						break;
					case 'r':		// U+000D
						result.Append('\r');
						break;
					case 'u':		// U+XXXX
						if (index + 4 <= size)
						{
							for (int i = 0; i < 4; i++)
							{
								char v = source[index + i];
								if ((v < '0' || v > '9') && (v < 'a' || v > 'z') && (v < 'A' || v > 'Z')) break;
								hex.Append(v);
							}
						}
						bool succeed = false;
						int value = 0;
						if (hex.Length == 4)
						{
							try
							{
								value = Convert.ToInt32(source.Substring(index, 4), 16);
								succeed = true;
							} catch {}
						}
						// hex is reused for every escape, so it is reset here.
						hex.Length = 0;

						if (succeed)
						{
							result.Append((char)value);
							index += 4;
						}
						else
						{
							result.Append('\\');	// Keep 'u'.
							result.Append('u');
						}
						break;
					// Other escapes such as \", \', \/ and \\ yield the char after the backslash.
					default:		// Normal.
						result.Append(chr);
						break;
				}
			}
			return result.ToString();
		}

		/// <summary>
		/// HTML encode and re-JS encode the specified source.
		/// </summary>
		/// <param name="source">Specifies the source text.</param>
		/// <param name="singleQuote">JS encode, single quote de-escape.</param>
		/// <param name="backslash">JS encode, slash de-escape.</param>
		/// <returns>Encoded source text.</returns>
		public static string HtmlJsEncode(string source, bool singleQuote, bool backslash)
		{
			// JS escaping runs first and HTML encoding last; HtmlJsDecode undoes them in the
			// reverse order.
			return HtmlEncode(JsEncode(source, singleQuote, backslash));
		}

		/// <summary>
		/// Decode the specified encoded text.
		/// </summary>
		/// <param name="source">Specifies the encoded source.</param>
		/// <returns>The decoded source.</returns>
		public static string HtmlJsDecode(string source)
		{
			return JsDecode(HtmlDecode(source));
		}

		#endregion JS Entity API

		#region Color Transform API

		/// <summary>
		/// Encode raw RGB color to HTML encoded color in unmanaged code.
		/// </summary>
		/// <param name="rgb">Specifies RGB color.</param>
		/// <returns>Encoded color in HTML.<code>#RRGGBB</code></returns>
		public static string ColorEncode(int rgb)
		{
			// The top byte is dropped, e.g. 0x12FF8800 gives "#FF8800".
			return "#" + (rgb & 0x00FFFFFF).ToString("X6");
		}

		/// <summary>
		/// Verify and decode the specified encoded HTML color in unmanaged code.
		/// </summary>
		/// <param name="color">Encoded color value.</param>
		/// <returns>RGB color if succeed, otherwise -1.</returns>
		public static int ColorDecode(string color)
		{
			if (color == null || color.Length == 0) return -1;
			color = color.Trim();
			if (color.Length == 0) return -1;
			if (color[0] != '#') return -1;

			StringBuilder sb = new StringBuilder(6);
			int length = color.Length;

			// Only the lengths 7 and 4 are accepted; any other length leaves sb empty and returns
			// -1.
			if (length == 7)
			{
				sb.Append(color.Substring(1));					// #RRGGBB => RRGGBB
			}
			else if(length == 4)
			{
				// Each short-form digit is doubled, e.g. "#abc" becomes "aabbcc", which is
				// 0xAABBCC.
				sb.Append(color[1]);							// #RGB => RRGGBB
				sb.Append(color[1]);							// #RGB => RRGGBB
				sb.Append(color[2]);							// #RGB => RRGGBB
				sb.Append(color[2]);							// #RGB => RRGGBB
				sb.Append(color[3]);							// #RGB => RRGGBB
				sb.Append(color[3]);							// #RGB => RRGGBB
			}
			if (sb.Length > 0)
			{
				try
				{
					// The result is at most 0xFFFFFF, so -1 cannot be mistaken for a color;
					// invalid hex also falls through to -1.
					return Convert.ToInt32(sb.ToString(), 16);	// Convert to RGB value.
				} catch { }
			}
			return -1;
		}

		#endregion Color Transform API

		#region Other Entity API

		/// <summary>
		/// Transform ' ' in the specified source test to '&nbsp;'.
		/// </summary>
		/// <param name="source">Specifies source text.</param>
		/// <returns>New source text.</returns>
		public static string ToSingleHtml(string source)
		{
			if (source == null || source.Length == 0) return source;
			int length = source.Length;
			StringBuilder result = new StringBuilder(length);
			for (int i = 0; i < length; i++)
			{
				char chr = source[i];
				// Every space becomes &nbsp; so runs of spaces survive HTML rendering; all other
				// chars are encoded as in HtmlEncode.
				if (chr == ' ')
				{
					result.Append("&nbsp;");
				}
				else
				{
					string entity = HtmlEntity.Name(chr);
					if (entity == null)
					{
						result.Append(chr);
					}
					else
					{
						result.Append('&');
						result.Append(entity);
						result.Append(';');
					}
				}
			}
			return result.ToString();
		}

		/// <summary>
		/// Escape for web display / Transform ' ' in the specified source test to '&nbsp;'.
		/// </summary>
		/// <param name="source">Specifies source text.</param>
		/// <returns>New source text.</returns>
		public static string ToMultiplyHtml(string source)
		{
			if (source == null || source.Length == 0) return source;
			int length = source.Length;
			StringBuilder result = new StringBuilder(length);
			for (int i = 0; i < length; i++)
			{
				char chr = source[i];
				if (chr == ' ')
				{
					result.Append("&nbsp;");
				}
				else if (chr == '\n')
				{
					result.Append("<br/>");
				}
				else if (chr == '\r')
				{
					// CRLF counts as one line break and a lone CR or LF as one each, e.g. "a\r\nb"
					// gives "a<br/>b".
					if (i + 1 < length && source[i + 1] == '\n') i++;
					result.Append("<br/>");
				}
				else
				{
					string entity = HtmlEntity.Name(chr);
					if (entity == null)
					{
						result.Append(chr);
					}
					else
					{
						result.Append('&');
						result.Append(entity);
						result.Append(';');
					}
				}
			}
			return result.ToString();
		}

		#endregion Other Entity API
	}
}
