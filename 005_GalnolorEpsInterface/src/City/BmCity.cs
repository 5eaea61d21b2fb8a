/*
 * Declares the city record's member enum and the interface for creating, reading, updating and
 * removing city records, with nothing implemented here.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.City
{
    public enum BrCityField
    {
        /// <summary>
        /// Values run 0 to 18 in listed order, and IsDelete, which comes after Remark, is 18.
        /// </summary>
        SerialID = 0, CityID = 1, CityName = 2, CityUpID = 3, CityUpIDNumber = 4, CityPath = 5, CityType = 6, CityTypeNumber = 7, ShortName = 8, Spell = 9, AreaID = 10, PostCode = 11, IsFail = 12, MakeMan = 13, MakeTime = 14, EditMan = 15, EditTime = 16, Remark = 17, IsDelete = 18 
    }

    public interface IBmCity
    {
        bool CreateCity(TBrCity info);
        TBrCitySet ReadCity(TBrCity info, TBrCityFields fields, TBrCityOrders orders, TCoPageObject page);
        /// <summary>
        /// Codes here are int rather than string, as in the matching Delete overload.
        /// </summary>
        TBrCitySet ReadCity(int[] codes, TBrCityFields fields);
        bool UpdateCity(TBrCity info, TBrCityFields fields);
        bool DeleteCity(TBrCity info);
        bool DeleteCity(int[] codes);
    }

}
