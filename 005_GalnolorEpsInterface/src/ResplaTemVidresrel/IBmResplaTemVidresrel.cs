/*
 * Declares the create, read, update and delete contract for TBrResplaTemVidresrel records, each
 * write returning a bool.
 */
#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.ResplaTemVidresrel
{
    public interface IBmResplaTemVidresrel
    {
        bool CreateResplaTemVidresrel(TBrResplaTemVidresrel info);

        TBrResplaTemVidresrelSet ReadResplaTemVidresrel(TBrResplaTemVidresrel info, TBrResplaTemVidresrelFields fields, TBrResplaTemVidresrelOrders orders, TCoPageObject page);

        TBrResplaTemVidresrelSet ReadResplaTemVidresrel(string[] codes, TBrResplaTemVidresrelFields fields);

        bool UpdateResplaTemVidresrel(TBrResplaTemVidresrel info, TBrResplaTemVidresrelFields fields);

        /// <summary>
        /// Two delete overloads: this one takes a record, the next an array of codes.
        /// </summary>
        bool DeleteResplaTemVidresrel(TBrResplaTemVidresrel info);

        bool DeleteResplaTemVidresrel(string[] codes);
    }
}
