/*
 * Create, read, update and delete calls for TBrCountry records; reads return a TBrCountrySet and
 * the other calls return a bool.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.Country
{
    public interface IBmCountry
    {
        bool CreateCountry(TBrCountry info);
        TBrCountrySet ReadCountry(TBrCountry info, TBrCountryFields fields, TBrCountryOrders orders, TCoPageObject page);

		TBrCountrySet ReadCountry(string[] codes, TBrCountryFields fields);
        bool UpdateCountry(TBrCountry info, TBrCountryFields fields);
        bool DeleteCountry(TBrCountry info);
		
		bool DeleteCountry(string[] codes);
	}
}
