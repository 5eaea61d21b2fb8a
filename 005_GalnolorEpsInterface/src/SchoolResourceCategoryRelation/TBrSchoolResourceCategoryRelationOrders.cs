/*
 * Holds an ordered list of TBrSchoolResourceCategoryRelationOrder sort keys, built on the
 * TBoFieldOrders base collection. Keys can be supplied as a params array, copied from another
 * collection, or restored by serialization. Cloning copies each element through its own Clone, so
 * the new collection and the original share no order objects.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.SchoolResourceCategoryRelation
{
    /// <summary>
    /// 排序集合类
    /// </summary>
    public class TBrSchoolResourceCategoryRelationOrders : TBoFieldOrders<BrSchoolResourceCategoryRelationField, TBrSchoolResourceCategoryRelationOrder>
    {
        public TBrSchoolResourceCategoryRelationOrders()
            : base()
        {
        }
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="orders">排序数组</param>
        public TBrSchoolResourceCategoryRelationOrders(params TBrSchoolResourceCategoryRelationOrder[] orders)
            : this()
        {
            // A null array adds nothing, and calling with no arguments passes an empty array,
            // which also leaves the collection empty.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    this.Add(orders[i]);
            }
        }
        /// <summary>
        /// 拷贝构造方法（深克隆）
        /// </summary>
        /// <param name="reference">被拷贝的对象</param>
        public TBrSchoolResourceCategoryRelationOrders(TBrSchoolResourceCategoryRelationOrders reference)
            : this()
        {
            if (reference != null)
            {
                // Elements are cloned in index order, so the source sequence is kept. The cast
                // throws InvalidCastException if an element's Clone returns another type.
                for (int i = 0; i < reference.Count; i++)
                    this.Add((TBrSchoolResourceCategoryRelationOrder)reference[i].Clone());
            }
        }
        public TBrSchoolResourceCategoryRelationOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        /// <summary>
        /// 克隆方法（深克隆）
        /// </summary>
        /// <returns></returns>
        public override Object Clone()
        {
            return new TBrSchoolResourceCategoryRelationOrders(this);
        }
    }
}
