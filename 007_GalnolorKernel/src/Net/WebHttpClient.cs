/*
 * Sends one HTTP request per Execute call through HttpWebRequest and keeps the response status,
 * headers and body on the instance. Callers set Address, method, timeouts, request headers and
 * body first; Execute clears the previous response, writes the request, reads whatever response
 * arrives, including error statuses, and afterwards the response getters return the results. Body
 * text is encoded and decoded with the charset named in the matching content-type header, falling
 * back to UTF-8 when none is given.
 */
namespace Galnolor.Kernel.Net
{
	using System;
	using System.IO;
	using System.Net;
	using System.Net.Cache;
	using System.Text;

	using Galnolor.Kernel.Threading;
	using Galnolor.Kernel.IO;

	public class WebHttpClient : ITask
	{
		/// <summary>
		/// Milliseconds, used for both the request timeout and the read/write timeout: 30 seconds.
		/// </summary>
		private const int DEFAULT_TIMEOUT = 30000;

		private string m_ContentType;
		private int m_ConnectTimeout;
		private int m_ReadTimeout;
		private string m_Address;
		private string m_HttpMethod;
		private WebHttpHeader m_RequestHeader;
		private int m_ResponseCode;
		private WebHttpHeader m_ResponseHeader;
		private byte[] m_RequestContent;
		private byte[] m_ResponseContent;

		public WebHttpClient(string mediaType, string charset)
		{
			m_ContentType = ToContentType(mediaType, charset);
			m_ConnectTimeout = DEFAULT_TIMEOUT;
			m_ReadTimeout = DEFAULT_TIMEOUT;
			m_Address = null;
			m_HttpMethod = "GET";
			m_RequestHeader = new WebHttpHeader();
			// -1 means no status has been read: before the first Execute, or when Execute failed
			// before a response arrived.
			m_ResponseCode = -1;
			m_ResponseHeader = new WebHttpHeader();
			m_RequestContent = null;
			m_ResponseContent = null;
		}

		public WebHttpClient(string mediaType) : this(mediaType, Encoding.UTF8.HeaderName)
		{
		}

		public WebHttpClient() : this("text/html", Encoding.UTF8.HeaderName)
		{
		}

		private string ToContentType(string mediaType, string charset)
		{
			ContentTypeSpecifier cts = new ContentTypeSpecifier();
			cts.MediaType = mediaType;
			cts.Charset = charset;

			return cts.ToString();
		}

		/// <summary>
		/// Encoding.GetEncoding throws for an unknown charset name; both callers catch that and
		/// fall back to null.
		/// </summary>
		private Encoding GetEncoding(WebHttpHeader whc)
		{
			ContentTypeSpecifier cts = ContentTypeSpecifier.Parse(whc["content-type"]);
			string encoding = cts.Charset == null || cts.Charset.Trim().Length == 0 ? Encoding.UTF8.HeaderName : cts.Charset;

			return Encoding.GetEncoding(encoding);
		}

		/// <summary>
		/// A negative length, as HttpWebResponse reports when the body size is unknown, reads to
		/// the end of the stream; zero skips reading.
		/// </summary>
		private byte[] ExtractBody(Stream stream, long length)
		{
			if(length == 0)
				return new byte[0];

			if(length < 0)
				return IOStream.ReadEnd(stream);

			return IOStream.Read(stream, length);
		}

		public int ConnectTimeout {
			get {
				return m_ConnectTimeout;
			}
			set {
				m_ConnectTimeout = value;
			}
		}

		public int ReadTimeout {
			get {
				return m_ReadTimeout;
			}
			set {
				m_ReadTimeout = value;
			}
		}

		public string Address {
			get {
				return m_Address;
			}
			set {
				m_Address = value;
			}
		}

		public string HttpMethod {
			get {
				return m_HttpMethod;
			}
			set {
				m_HttpMethod = (value == null) ? "GET" : value;
			}
		}

		public WebHttpHeader RequestHeader {
			get {
				return m_RequestHeader;
			}
		}

		public int ResponseCode {
			get {
				return m_ResponseCode;
			}
		}

		public WebHttpHeader ResponseHeader {
			get {
				return m_ResponseHeader;
			}
		}

		public void SetRequestContent(byte[] data)
		{
			m_RequestContent = data;
		}

		/// <summary>
		/// The charset comes from a content-type entry in RequestHeader, not from the content type
		/// given to the constructor; any failure leaves the request with no body.
		/// </summary>
		public void SetRequestContent(string data)
		{
			try {
				Encoding encoding = GetEncoding(m_RequestHeader);
				m_RequestContent = encoding.GetBytes(data);
			}
			catch {
				m_RequestContent = null;
			}
		}

		public byte[] GetResponseContent()
		{
			return m_ResponseContent;
		}

		/// <summary>
		/// Returns null when there is no body or when the response's charset cannot be used to
		/// decode it.
		/// </summary>
		public string GetResponseString()
		{
			if(m_ResponseContent != null) {
				try {
					Encoding encoding = GetEncoding(m_ResponseHeader);
					return encoding.GetString(m_ResponseContent);
				}
				catch {
				}
			}

			return null;
		}

		public void Execute()
		{
			// Reset first so a failed call leaves no result from an earlier Execute.
			m_ResponseCode = -1;
			m_ResponseHeader.Clear();
			m_ResponseContent = null;

			HttpWebRequest request = null;
			Stream stream = null;
			HttpWebResponse response = null;
			Stream answer = null;

			try {
				request = (HttpWebRequest)WebRequest.Create(m_Address);
				request.Timeout = m_ConnectTimeout;
				request.ReadWriteTimeout = m_ReadTimeout;

				request.Method = m_HttpMethod;
				request.CachePolicy = new HttpRequestCachePolicy(HttpRequestCacheLevel.NoCacheNoStore);
				request.AllowAutoRedirect = true;

				// The constructor's content type goes first; a content-type request header replaces it.
				request.ContentType = m_ContentType;
				m_RequestHeader.Apply(request);

				if(m_RequestContent == null) {
					// Without a body the request still states a zero length and no request stream
					// is opened.
					request.ContentLength = 0;
				}
				else {
					request.ContentLength = m_RequestContent.Length;

					stream = request.GetRequestStream();
					stream.Write(m_RequestContent, 0, m_RequestContent.Length);
					stream.Close();
				}

				try {
					response = (HttpWebResponse)request.GetResponse();
				}
				catch(WebException e) {
					// Error statuses such as 404 still carry a response, and it is read like a
					// success. When no response arrived, the original error is passed on.
					if(e.Response == null)
						throw;
					response = (HttpWebResponse)e.Response;
				}

				m_ResponseCode = (int)response.StatusCode;

				if(m_ResponseCode != -1) {
					m_ResponseHeader.Parse(response);

					answer = response.GetResponseStream();
					m_ResponseContent = ExtractBody(answer, response.ContentLength);
					answer.Close();
				}

				// Abort follows the close here and on the error path, so the request is ended
				// either way.
				response.Close();
				request.Abort();
			}
			catch(Exception e) {
				if(answer != null)
					answer = null;

				if(response != null)
					response.Close();

				if(stream != null)
					stream.Close();

				if(request != null)
					request.Abort();

				throw e;
			}
		}
	}

	/// <summary>
	/// Common media type strings, usable as the mediaType argument of the constructors.
	/// </summary>
	public sealed class WebContentType
	{
		public sealed class Text
		{
			public const string HTML = "text/html";
			public const string CSS = "text/css";
			public const string PLAIN = "text/plain";
			public const string XML = "text/xml";
		}

		public sealed class Image
		{
			public const string BMP = "image/bmp";
			public const string GIF = "image/gif";
			public const string JPEG = "image/jpeg";
		}

		public sealed class Application
		{
			public const string JSON = "application/json";
			public const string ZIP = "application/zip";
			public const string OCTET_STREAM = "application/octet-stream";
		}
	}
}
