/*
 * Keeps a list of TBrPlacementStudentGroupListOrder sort orders over
 * BrPlacementStudentGroupListField on top of TBoFieldOrders. Orders passed as arguments are stored
 * as given, while copying an existing collection clones each order; Clone uses that copy path.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.PlacementStudentGroupList
{
    /// <summary>
    /// 招生群组信息排序
    /// </summary>
    public class TBrPlacementStudentGroupListOrders : TBoFieldOrders<BrPlacementStudentGroupListField, TBrPlacementStudentGroupListOrder>
    {
        #region 构造器

        /// <summary>
        /// 构造器
        /// </summary>
        public TBrPlacementStudentGroupListOrders()
            : base()
        {
        }

        /// <summary>
        /// 构造器
        /// </summary>
        /// <param name="orders">域排序集合</param>
        public TBrPlacementStudentGroupListOrders(params TBrPlacementStudentGroupListOrder[] orders)
            : this()
        {
            // Orders are added in argument order and are not cloned, so the caller's own objects
            // go into the collection; a null array leaves it empty.
            if (orders != null)
                for (var i = 0; i < orders.Length; i++)
                    Add(orders[i]);
        }

        /// <summary>
        /// 构造器
        /// </summary>
        /// <param name="reference">域排序集合</param>
        public TBrPlacementStudentGroupListOrders(TBrPlacementStudentGroupListOrders reference)
            : this()
        {
            // The cast is needed because Clone returns object; a null reference gives an empty
            // collection.
            if (reference != null)
                for (var i = 0; i < reference.Count; i++)
                    Add((TBrPlacementStudentGroupListOrder)reference[i].Clone());
        }

        /// <summary>
        /// 构造器
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public TBrPlacementStudentGroupListOrders(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion

        #region ICloneable 成员

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>克隆对象</returns>
        public override object Clone()
        {
            return new TBrPlacementStudentGroupListOrders(this);
        }

        #endregion

    }

}
