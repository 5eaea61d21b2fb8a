/*
 * Holds an ordered list of TBrPaperClassOrder sort keys for paper class records on top of
 * TBoFieldOrders. Entries keep the order in which they are added, whether they come from a params
 * array or from another list. Copying and Clone add each entry's own Clone result, while the
 * params constructor adds the caller's objects directly. Unlike the single-order classes, the
 * serialization constructor here is public.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.PaperClass
{
    /// <summary>
    /// EpsBrPaperClass表数据实体集排序
    /// 创建于2020/11/25 11:08:33
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1036:OverrideMethodsOnComparableTypes")]
    public class TBrPaperClassOrders : TBoFieldOrders<BrPaperClassField, TBrPaperClassOrder>
    {
        #region 构造函数
        /// <summary>
        /// 创建EpsBrPaperClass表数据实体集的排序实式n
        /// </summary>
        public TBrPaperClassOrders()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrPaperClassOrders(params TBrPaperClassOrder[] orders)
            : this()
        {
            // An explicit null argument gives an empty list; calling with no arguments gives a
            // zero-length array, and no entries are added.
            if (orders == null)
            {
                return;
            }
            for (int i = 0; i < orders.Length; i++)
            {
                // The same order objects the caller passed are stored, so later changes to them
                // also show up in this list.
                this.Add(orders[i]);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrPaperClassOrders(TBrPaperClassOrders reference)
            : this()
        {
            // A null source leaves the new list empty.
            if (reference == null)
            {
                return;
            }
            for (int i = 0; i < reference.Count; i++)
            {
                // Each entry is replaced by its own clone in index order, so a source of two
                // orders gives two new entries in the same positions.
                this.Add(reference[i].Clone() as TBrPaperClassOrder);
            }
        }

        /// <summary>
        /// 反序列化构造函数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public TBrPaperClassOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
        #endregion
        #region ICoExchangeable 成员
        /// <summary>
        /// 克隆:创建当前排序副本
        /// </summary>
        /// <returns>返回当前排序副本</returns>
        public override object Clone()
        {
            return new TBrPaperClassOrders(this);
        }
        #endregion

    }
}
