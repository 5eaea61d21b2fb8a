/*
 * Declares create, read, update and delete calls for Cbr class video entries.
 */
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.CbrClassVideo
{
    public interface IBmCbrClassVideo
    {
        bool CreateCbrClassVideo(TBrCbrClassVideo info);
        /// <summary>
        /// The paged read takes a sample entry, fields, orders and a TCoPageObject; the codes
        /// overload below takes only codes and fields.
        /// </summary>
        TBrCbrClassVideoSet ReadCbrClassVideo(
            TBrCbrClassVideo info,
            TBrCbrClassVideoFields fields,
            TBrCbrClassVideoOrders orders,
            TCoPageObject page);
        TBrCbrClassVideoSet ReadCbrClassVideo(
            string[] codes,
            TBrCbrClassVideoFields fields);
        bool UpdateCbrClassVideo(
            TBrCbrClassVideo info,
            TBrCbrClassVideoFields fields);
        bool DeleteCbrClassVideo(TBrCbrClassVideo info);
        bool DeleteCbrClassVideo(string[] codes);
    }

}
