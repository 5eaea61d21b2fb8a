/*
 * Declares holiday operations. Create, update and both deletes return bool, while the paged read
 * and the code-array read return a TBrHolidaysSet.
 */
namespace Galnolor.EpsInterface.Holidays {
    public interface IBmHolidays {
        bool CreateHolidays(TBrHolidays info);
        
        TBrHolidaysSet ReadHolidays(TBrHolidays info, TBrHolidaysFields fields, TBrHolidaysOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        
        TBrHolidaysSet ReadHolidays(string[] codes, TBrHolidaysFields fields);
        
        bool UpdateHolidays(TBrHolidays info, TBrHolidaysFields fields);
        
        bool DeleteHolidays(TBrHolidays info);
        
        bool DeleteHolidays(string[] codes);
    }
}
