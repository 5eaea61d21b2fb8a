/*
 * Lists the two URL schemes, HTTP and HTTPS, for web service use.
 */
namespace Galnolor.CoBusiness.WebService
{
	public enum BoWsScheme
	{
		Http,
		Https
	}
}
