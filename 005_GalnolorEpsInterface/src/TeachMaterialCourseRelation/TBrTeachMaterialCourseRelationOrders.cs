/*
 * Holds the sort orders for TeachMaterialCourseRelation queries as a TBoFieldOrders collection
 * keyed by BrTeachMaterialCourseRelationField. It is filled from a params array, deep-copied from
 * another collection with each order cloned, or rebuilt from serialization data, and Clone runs
 * through the copy constructor.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeachMaterialCourseRelation
{
    /// <summary>
    /// <p> 教材课程关系排序集合类</p>
    /// </summary>
    public class TBrTeachMaterialCourseRelationOrders : TBoFieldOrders<BrTeachMaterialCourseRelationField, TBrTeachMaterialCourseRelationOrder>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrTeachMaterialCourseRelationOrders() { }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="orders">要初始化的Fields</param>
        public TBrTeachMaterialCourseRelationOrders(params TBrTeachMaterialCourseRelationOrder[] orders)
            : this()
        {
            // A null array, such as an explicit null argument, leaves the collection empty instead
            // of throwing.
            if (orders != null)
            {
                // Adds the given order objects themselves, in array order, so later edits to those
                // objects show up in this collection.
                for (Int32 i = 0; i < orders.Length; i++)
                    base.Add(orders[i]);
            }
        }

        /// <summary>
        ///  复制构造函数
        /// </summary>
        /// <param name="reference">要被复制的对象</param>
        public TBrTeachMaterialCourseRelationOrders(TBrTeachMaterialCourseRelationOrders reference)
            : this()
        {
            if (reference != null)
            {
                // Each order is cloned and cast back, so changing an order in the copy leaves the
                // source collection untouched.
                for (Int32 i = 0; i < reference.Count; i++)
                    base.Add((TBrTeachMaterialCourseRelationOrder)reference[i].Clone());
            }
        }

        public TBrTeachMaterialCourseRelationOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
        #region 方法
        /// <summary>
        /// 复制对象方法
        /// </summary>
        /// <returns>复制后对象</returns>
        public override Object Clone()
        {
            return new TBrTeachMaterialCourseRelationOrders(this);
        }
        #endregion
    }
}
