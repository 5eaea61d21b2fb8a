/*
 * Declares create, read, update and delete calls for campus activity entries, with bool results
 * for writes.
 */
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.CampusActivityInfo
{
    public interface IBmCampusActivityInfo
    {
        bool CreateCampusActivityInfo(TBrCampusActivityInfo info);
        TBrCampusActivityInfoSet ReadCampusActivityInfo(
            TBrCampusActivityInfo info,
            TBrCampusActivityInfoFields fields,
            TBrCampusActivityInfoOrders orders,
            TCoPageObject page);
        /// <summary>
        /// Reads by an array of codes, returning the same TBrCampusActivityInfoSet as the paged
        /// read but without orders or a page.
        /// </summary>
        TBrCampusActivityInfoSet ReadCampusActivityInfo(
            string[] codes,
            TBrCampusActivityInfoFields fields);
        bool UpdateCampusActivityInfo(
            TBrCampusActivityInfo info,
            TBrCampusActivityInfoFields fields);
        bool DeleteCampusActivityInfo(TBrCampusActivityInfo info);
        bool DeleteCampusActivityInfo(string[] codes);
    }

}
