/*
 * Declares the create, read, update and delete contract for TBrRotarySetInfo records; writes
 * return a bool.
 */
#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.RotarySetInfo
{
    public interface IBmRotarySetInfo
    {
        bool CreateRotarySetInfo(TBrRotarySetInfo info);

        TBrRotarySetInfoSet ReadRotarySetInfo(TBrRotarySetInfo info, TBrRotarySetInfoFields fields, TBrRotarySetInfoOrders orders, TCoPageObject page);

        /// <summary>
        /// Codes-based read: an array of codes plus a field set.
        /// </summary>
        TBrRotarySetInfoSet ReadRotarySetInfo(string[] codes, TBrRotarySetInfoFields fields);

        bool UpdateRotarySetInfo(TBrRotarySetInfo info, TBrRotarySetInfoFields fields);

        bool DeleteRotarySetInfo(TBrRotarySetInfo info);

        bool DeleteRotarySetInfo(string[] codes);
    }
}
