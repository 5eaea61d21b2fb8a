/*
 * Names common HTTP status codes as integer constants grouped by class, and classifies a status as
 * an error with IsError. Codes in the 1xx to 3xx groups are non-errors; 4xx and 5xx groups are
 * errors.
 */
namespace Galnolor.Kernel.Net
{
	/// <summary>
	/// Web http status code.
	/// </summary>
	public class WebHttpStatus
	{
		public const int CONTINUE	= 100;
		public const int SWITCHPROTOCOL	= 101;

		public const int SUCCESS	= 200;
		public const int CREATED	= 201;
		public const int ACCEPTED	= 202;
		public const int UNAUTHORIZEDINFO	= 203;
		public const int NOCONTENT	= 204;
		public const int RESETCONTENT	= 205;
		public const int PARTIALCONTENT	= 206;

		public const int MULTIPLECHOICE	= 300;
		public const int MOVEDPERMANENTLY	= 301;
		public const int MOVEDTEMPORARY	= 302;
		public const int VIEWOTHERLOCATION	= 303;
		public const int UNMODIFIED = 304;
		public const int USEPROXY	= 305;
		public const int TEMPORARY	= 307;

		/// <summary>
		/// BAD (400) is the threshold IsError uses, so any code at or above it counts as an error,
		/// including unlisted ones such as 499.
		/// </summary>
		public const int BAD	= 400;
		public const int UNAUTHORIZED	= 401;
		public const int REFUSED	= 403;
		public const int NOTFOUND	= 404;
		public const int METHODDISABLED	= 405;
		public const int DISALLOW	= 406;
		public const int PROXYAUTHREQUIRED	= 407;
		public const int REQUESTTIMEOUT	= 408;
		public const int CONFLICT	= 409;
		public const int DELETED	= 410;
		public const int UNEFFECTIVELENGTH	= 411;
		public const int PRECONDITIONFAILED	= 412;
		public const int ENTITYTOOLARGE	= 413;
		public const int URITOOLONG	= 414;
		public const int UNSUPPORTEDMEDIATYPE	= 415;
		public const int OUTOFRANGE	= 416;
		public const int UNMETNEEDS	= 417;

		public const int INTERNALERROR	= 500;
		public const int NOTIMPLEMENTED	= 501;
		public const int BADGATEWAY	= 502;
		public const int UNAVAILABLESERVICE	= 503;
		public const int GATEWAYTIMEOUT	= 504;
		public const int HTTPVERSIONNOTSUPPORTED	= 505;

		/// <summary>
		/// Determine whether the specified http status is error or not.
		/// </summary>
		/// <param name="status">The specified http status.</param>
		/// <returns>Is error if true.</returns>
		public static bool IsError(int status)
		{
			// Negative values also count as errors; for example 304 gives false, while 404 and -1
			// give true.
			return status < 0 || status >= BAD;
		}
	}
}
