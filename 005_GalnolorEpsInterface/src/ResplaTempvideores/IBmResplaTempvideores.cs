/*
 * Declares create, read, update and delete operations for TBrResplaTempvideores records, with
 * reads returning a TBrResplaTempvideoresSet.
 */
#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.ResplaTempvideores
{
    public interface IBmResplaTempvideores
    {
        bool CreateResplaTempvideores(TBrResplaTempvideores info);

        /// <summary>
        /// Record-based read that also takes orders and a TCoPageObject, unlike the codes-based
        /// overload.
        /// </summary>
        TBrResplaTempvideoresSet ReadResplaTempvideores(TBrResplaTempvideores info, TBrResplaTempvideoresFields fields, TBrResplaTempvideoresOrders orders, TCoPageObject page);

        TBrResplaTempvideoresSet ReadResplaTempvideores(string[] codes, TBrResplaTempvideoresFields fields);

        bool UpdateResplaTempvideores(TBrResplaTempvideores info, TBrResplaTempvideoresFields fields);

        bool DeleteResplaTempvideores(TBrResplaTempvideores info);

        bool DeleteResplaTempvideores(string[] codes);
    }
}
