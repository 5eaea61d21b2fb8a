/*
 * Holds an ordered list of TBrPlacementStudentInfoOrder sort keys for placement student records,
 * built on TBoFieldOrders. The list can be filled from a params array, copied from another list,
 * or restored through the public serialization constructor. The copy path, which Clone also uses,
 * adds each source entry's own Clone result, but the params path stores the caller's objects as
 * they are. In both cases entries keep the order of their source.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.PlacementStudentInfo
{
    /// <summary>
    /// EpsBrPlacementStudentInfo表数据实体集排序
    /// 创建于2020/11/25 11:04:59
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1036:OverrideMethodsOnComparableTypes")]
    public class TBrPlacementStudentInfoOrders : TBoFieldOrders<BrPlacementStudentInfoField, TBrPlacementStudentInfoOrder>
    {
        #region 构造函数
        /// <summary>
        /// 创建EpsBrPlacementStudentInfo表数据实体集的排序实式n
        /// </summary>
        public TBrPlacementStudentInfoOrders()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrPlacementStudentInfoOrders(params TBrPlacementStudentInfoOrder[] orders)
            : this()
        {
            // A null array gives an empty list; a call with no arguments passes a zero-length
            // array, so the loop is skipped.
            if (orders == null)
            {
                return;
            }
            for (int i = 0; i < orders.Length; i++)
            {
                // Orders are stored by reference in array order, so the first order passed becomes
                // the first sort key.
                this.Add(orders[i]);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrPlacementStudentInfoOrders(TBrPlacementStudentInfoOrders reference)
            : this()
        {
            // With no source list, the new list stays empty.
            if (reference == null)
            {
                return;
            }
            for (int i = 0; i < reference.Count; i++)
            {
                // Each entry is cloned before it is added, in index order, so a source of three
                // orders gives three entries at the same indexes.
                this.Add(reference[i].Clone() as TBrPlacementStudentInfoOrder);
            }
        }

        /// <summary>
        /// 反序列化构造函数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public TBrPlacementStudentInfoOrders(SerializationInfo info, StreamingContext context)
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
            return new TBrPlacementStudentInfoOrders(this);
        }
        #endregion

    }
}
