using System;
using System.IO;
using System.Net;
using System.Text;

using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCrypto;

namespace Galnolor.CoBusiness.HttpService
{
	/// <summary>
	/// HTTP 服务调用：把一次方法调用发送给 HTTP 服务页面，并把应答还原为对象。
	/// </summary>
	/// <remarks>
	/// Request body (UTF-8), as TMethodParameter.ParseParameter reads it: the class name, the split
	/// character, the method name, the split character, then for each parameter its length in
	/// characters, the split character and its text, e.g. "Student|Read|3|abc0|".
	/// Reply, as the service writes it: the number of a TBoType, the split character, then the
	/// value as text, e.g. "10|abc" for the string "abc", "1|1" for true, "0|" for no value.
	/// When the Authenticator has an address, its token goes with each call in the
	/// "Authorization" header.
	/// </remarks>
	public class TBoHttpService
	{
		private static readonly TAuthenticator m_Authenticator = new TAuthenticator();

		/// <summary> 令牌认证器：调用前由程序设置地址与证书。 </summary>
		public static TAuthenticator Authenticator
		{
			get { return m_Authenticator; }
		}

		/// <summary> 把类名、方法名与参数组成请求串。 </summary>
		private static string ComposeParameter(string strClassName, string strMethodName, object[] parameters)
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(TCoStringAffair.TrimString(strClassName));
			builder.Append(TMethodParameter.SplitChar);
			builder.Append(TCoStringAffair.TrimString(strMethodName));
			builder.Append(TMethodParameter.SplitChar);
			if (parameters != null)
			{
				for (int nIndex = 0; nIndex < parameters.Length; nIndex++)
				{
					// A null parameter goes as an empty text, bytes as Base64.
					string strValue = parameters[nIndex] == null ? "" : parameters[nIndex] is byte[]
						? Convert.ToBase64String((byte[])parameters[nIndex]) : parameters[nIndex].ToString();
					builder.Append(strValue.Length);
					builder.Append(TMethodParameter.SplitChar);
					builder.Append(strValue);
				}
			}
			return builder.ToString();
		}

		/// <summary> 把应答串还原为其类型标记所指的对象。 </summary>
		private static object ParseResult(string strResult)
		{
			int nPos = strResult == null ? -1 : strResult.IndexOf(TMethodParameter.SplitChar);
			int nType;
			if (nPos <= 0 || !int.TryParse(strResult.Substring(0, nPos), out nType))
				throw new FormatException(strResult);

			string strValue = strResult.Substring(nPos + TMethodParameter.SplitChar.Length);
			switch ((TBoType)nType)
			{
				case TBoType.Null:
					return null;
				case TBoType.Boolean:
					int nBoolean;
					if (int.TryParse(strValue, out nBoolean))
						return nBoolean != 0;
					return bool.Parse(strValue);
				case TBoType.ShortInt:
					return short.Parse(strValue);
				case TBoType.Int:
					return int.Parse(strValue);
				case TBoType.Long:
					return long.Parse(strValue);
				case TBoType.Decimal:
					return decimal.Parse(strValue);
				case TBoType.Double:
					return double.Parse(strValue);
				case TBoType.Float:
					return float.Parse(strValue);
				case TBoType.Byte:
					return byte.Parse(strValue);
				case TBoType.DateTime:
					return DateTime.Parse(strValue);
				case TBoType.String:
				case TBoType.Json:
					return strValue;
			}
			throw new FormatException(strResult);
		}

		private static string UploadData(string strServiceUrl, byte[] btBuf, string strToken)
		{
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(strServiceUrl);
			request.ContentType = "application/x-www-form-urlencoded";
			request.AllowAutoRedirect = false;
			request.Method = "POST";
			request.Proxy = null;
			if (strToken != null)
				request.Headers.Add("Authorization", strToken);
			request.ContentLength = btBuf.Length;

			Stream stream = request.GetRequestStream();
			stream.Write(btBuf, 0, btBuf.Length);
			stream.Close();

			using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
			using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
				return reader.ReadToEnd();
		}

		/// <summary>
		/// 调用指定 HTTP 服务页面上的类方法，返回应答所指的对象（字符串、布尔、整数、日期……，无值为null）。
		/// </summary>
		/// <exception cref="WebException">The service cannot be reached or answers with an error status.</exception>
		/// <exception cref="FormatException">The reply is not a typed result.</exception>
		public static object CallMethod(string strServiceUrl, string strClassName, string strMethodName, params object[] parameters)
		{
			strServiceUrl = TCoStringAffair.TrimString(strServiceUrl);

			string strToken = null;
			if (m_Authenticator.Url.Length > 0)
				strToken = m_Authenticator.Authorize() ?? "";

			System.Net.ServicePointManager.DefaultConnectionLimit = 512;
			byte[] btBuf = Encoding.UTF8.GetBytes(ComposeParameter(strClassName, strMethodName, parameters));
			return ParseResult(UploadData(strServiceUrl, btBuf, strToken));
		}
	}
}
