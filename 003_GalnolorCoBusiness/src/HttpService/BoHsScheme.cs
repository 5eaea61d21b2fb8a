/*
 * Chooses which URL scheme TBoHsExchange puts before its address.
 */
namespace Galnolor.CoBusiness.HttpService
{
	public enum BoHsScheme
	{
		Http,
		Https
	}
}
