/*
 * Keeps HTTP headers in a name/value collection whose names are trimmed and lowercased on every
 * add, set, get and remove, and moves them between HttpWebResponse and HttpWebRequest objects.
 * Parse refills the collection from a response, then overwrites some entries with the response's
 * typed properties. Apply copies the collection onto a request: headers the request exposes as
 * properties go through those properties, and all others go through request.Headers. Range values
 * go through ApplyRange, which parses them and calls AddRange once per boundary, using reflection
 * when a bound exceeds int range.
 */
using System;
using System.Net;
using System.Reflection;
using System.Collections.Specialized;

using Galnolor.Kernel.Common;

namespace Galnolor.Kernel.Net
{
	/// <summary>
	/// Web http header collection.
	/// </summary>
	public class WebHttpHeader : NameValueCollection
	{
		/// <summary>
		/// Constants are lowercase so they equal names after RestrictName and can serve directly as
		/// case labels in Apply.
		/// </summary>
		public const string ACCEPT = "accept";
		public const string ACCEPT_RANGES = "accept-ranges";
		public const string AUTHORIZATION = "authorization";
		public const string CONNECTION = "connection";
		public const string CONTENT_DISPOSITION = "content-disposition";
		public const string CONTENT_ENCODING = "content-encoding";
		public const string CONTENT_LENGTH = "content-length";
		public const string CONTENT_RANGE = "content-range";
		public const string CONTENT_TYPE = "content-type";
		public const string ETAG = "etag";
		public const string EXPECT = "expect";
		public const string IF_MODIFIED_SINCE = "if-modified-since";
		public const string IF_NONE_MATCH = "if-none-match";
		public const string LAST_MODIFIED = "last-modified";
		public const string RANGE = "range";
		public const string REFERER = "referer";
		public const string RETRY_AFTER = "retry-after";
		public const string TRANSFER_ENCODING = "transfer-encoding";
		public const string USER_AGENT = "user-agent";

		/// <summary>
		/// Constructor.
		/// </summary>
		public WebHttpHeader()
		{
		}

		/// <summary>
		/// Returns null for null or whitespace-only names; for example " Content-Type " becomes
		/// "content-type".
		/// </summary>
		private string RestrictName(string name)
		{
			if (name == null) return null;
			name = name.Trim().ToLower();
			if (name.Length == 0) return null;
			return name;
		}

		private void ApplyRange(HttpWebRequest request, string content)
		{
			RangeSpecifier specifier = RangeSpecifier.Parse(content);
			if (specifier == null) return;
			// The reflective lookups run on the first boundary too large for int and are reused
			// for later ones in the same call, unless none was found.
			MethodInfo method1 = null, method2 = null, method3 = null;
			for (int i = 0; i < specifier.Count; i++)
			{
				RangeBoundary boundary = specifier[i];
				if (boundary.IsArbitrary()) continue;

				// Bounds above int.MaxValue cannot use the int AddRange overloads, so they take
				// the reflective path; smaller bounds use the direct int calls below.
				if (boundary.Beginning > int.MaxValue || boundary.Ending > int.MaxValue)
				{
					if (method1 == null && method2 == null && method3 == null)
					{
						Type type = request.GetType();
						method1 = type.GetMethod("AddRange", new Type[] { typeof(string), typeof(long) });
						// method2 is sought only when the long single-value overload exists;
						// method3, a possibly non-public string-based AddRange, is sought only
						// when the long pair is incomplete.
						if (method1 != null) method2 = type.GetMethod("AddRange", new Type[] { typeof(string), typeof(long), typeof(long) });
						if (method2 == null) method3 = request.GetType().GetMethod("AddRange", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(string), typeof(string), typeof(string) }, null);
					}
					if (method1 != null && method2 != null)
					{
						// No beginning means a suffix range: the ending is negated, so Ending 500
						// asks for the last 500 bytes.
						if (boundary.Beginning == null)
						{
							method1.Invoke(request, new object[] { specifier.Unit, -1 * boundary.Ending });
						}
						else
						{
							if (boundary.Ending == null)
							{
								method1.Invoke(request, new object[] { specifier.Unit, boundary.Beginning });
							}
							else
							{
								method2.Invoke(request, new object[] { specifier.Unit, boundary.Beginning, boundary.Ending });
							}
						}
					}
					else
					{
						// With neither the long overloads nor the string overload available, an
						// oversized range cannot be applied and MissingMethodException escapes
						// Apply.
						if (method3 == null) throw new MissingMethodException();
						// A missing beginning is passed as null and a missing ending as an empty
						// string.
						method3.Invoke(request, new object[] { specifier.Unit, !boundary.Beginning.HasValue ? null : boundary.Beginning.ToString(), !boundary.Ending.HasValue ? "" : boundary.Ending.ToString() });
					}
				}
				else
				{
					if (boundary.Beginning == null)
					{
						// The int casts cannot overflow here because both bounds were checked
						// against int.MaxValue above.
						request.AddRange(specifier.Unit, -1 * (int)boundary.Ending.Value);
					}
					else
					{
						if (boundary.Ending == null)
						{
							request.AddRange(specifier.Unit, (int)boundary.Beginning.Value);
						}
						else
						{
							request.AddRange(specifier.Unit, (int)boundary.Beginning.Value, (int)boundary.Ending.Value);
						}
					}
				}
			}
		}

		/// <summary>
		/// Add an http header.
		/// </summary>
		/// <param name="name">Name of the header.</param>
		/// <param name="value">Value of the header.</param>
		public override void Add(string name, string value)
		{
			// Storing normalized names makes later lookups match in any letter case; empty names
			// are rejected instead of stored.
			name = RestrictName(name);
			if (name == null) throw new ArgumentException();
			base.Add(name, value);
		}

		/// <summary>
		/// Get the values of the specified header.
		/// </summary>
		/// <param name="name">The name of the header.</param>
		/// <returns>The value array if found, otherwise NULL.</returns>
		public override string[] GetValues(string name)
		{
			name = RestrictName(name);
			// Blank or null names read as absent instead of throwing, unlike Add and Set.
			if (name == null) return null;
			return base.GetValues(name);
		}

		/// <summary>
		/// Remove the specified header from the collection.
		/// </summary>
		/// <param name="name">The name of the header.</param>
		public override void Remove(string name)
		{
			name = RestrictName(name);
			if (name == null) return;
			base.Remove(name);
		}

		/// <summary>
		/// Get the combiled string value of the specified header.
		/// </summary>
		/// <param name="name">The name of the header.</param>
		/// <returns>The value string if found, otherwise NULL.</returns>
		public override string Get(string name)
		{
			name = RestrictName(name);
			if (name == null) return null;
			return base.Get(name);
		}

		/// <summary>
		/// Set the value for the specified header.
		/// </summary>
		/// <param name="name">The name of the header.</param>
		/// <param name="value">The value of the header.</param>
		public override void Set(string name, string value)
		{
			name = RestrictName(name);
			if (name == null) throw new ArgumentException();
			base.Set(name, value);
		}

		/// <summary>
		/// Parse the http web response and assign headers.
		/// </summary>
		/// <param name="response">The specified http web response.</param>
		public void Parse(HttpWebResponse response)
		{
			if (response == null) throw new ArgumentNullException();
			// Clearing first means the collection reflects only this response, not headers added
			// earlier.
			base.Clear();
			Add(response.Headers);

			// Typed properties overwrite the raw copies; length and last-modified are always
			// written, encoding and type only when non-empty.
			if (response.ContentEncoding != null && response.ContentEncoding.Length > 0) Set(CONTENT_ENCODING, response.ContentEncoding);
			Set(CONTENT_LENGTH, response.ContentLength.ToString());
			if (response.ContentType != null && response.ContentType.Length > 0) Set(CONTENT_TYPE, response.ContentType);
			Set(LAST_MODIFIED, DateUtility.FormatGmt(response.LastModified));
		}

		/// <summary>
		/// Apply web headers to http web request.
		/// </summary>
		/// <param name="request">The specified http web request.</param>
		public void Apply(HttpWebRequest request)
		{
			if (request == null) throw new ArgumentNullException();

			string value;
			string[] values;

			// Keys match the lowercase constants because every stored name went through
			// RestrictName; headers with a matching request property are set through it, since
			// request.Headers.Add refuses those names.
			foreach (string key in Keys) switch (key)
				{
					case ACCEPT:
						request.Accept = this[key];
						break;
					case CONNECTION:
						// The two values keep-alive and close map to KeepAlive because Connection
						// does not accept them; any other value goes to Connection unchanged.
						value = this[key]; string connection = value == null ? null : value.Trim().ToLower();
						if (connection == "keep-alive") request.KeepAlive = true;
						else if (connection == "close") request.KeepAlive = false;
						else request.Connection = value;
						break;
					case CONTENT_LENGTH:
						value = this[key]; if (value == null) break;
						// A non-numeric value makes long.Parse throw, which stops Apply partway
						// through.
						request.ContentLength = long.Parse(value);
						break;
					case CONTENT_TYPE:
						request.ContentType = this[key];
						break;
					case EXPECT:
						value = this[key];
						// 100-continue goes to ServicePoint.Expect100Continue because Expect does
						// not accept that value.
						if (value != null && value.Trim().ToLower() == "100-continue") request.ServicePoint.Expect100Continue = true;
						else request.Expect = value;
						break;
					case IF_MODIFIED_SINCE:
						value = this[key]; if (value == null) break;
						request.IfModifiedSince = DateUtility.ParseGmt(value);
						break;
					case RANGE:	// It might throw errors.
						ApplyRange(request, this[key]);
						break;
					case REFERER:
						request.Referer = this[key];
						break;
					case TRANSFER_ENCODING:
						value = this[key]; if (value == null) break;
						// SendChunked is set first because TransferEncoding requires it; a plain
						// "chunked" value needs nothing more.
						request.SendChunked = true;
						if (value.Trim().ToLower() != "chunked") request.TransferEncoding = value;
						break;
					case USER_AGENT:
						request.UserAgent = this[key];
						break;
					default:
						// Unmapped headers add each stored value separately rather than the
						// comma-joined this[key] string.
						values = GetValues(key); if (values == null) break;
						foreach (string v in values) request.Headers.Add(key, v);
						break;
				}
		}
	}
}
