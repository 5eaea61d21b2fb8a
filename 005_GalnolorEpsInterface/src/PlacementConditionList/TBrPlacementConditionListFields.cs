/*
 * Holds an ordered collection of BrPlacementConditionListField values on top of the TBoFields
 * base. The constructors can start it empty, fill it from an argument list, copy it from another
 * collection of the same type, or restore it from serialization data. Clone is built on the copy
 * constructor.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PlacementConditionList
{
    public class TBrPlacementConditionListFields : TBoFields<BrPlacementConditionListField>
    {
        #region 构造函数
        /// <summary>
        /// 数据字段集合
        /// </summary>
        public TBrPlacementConditionListFields()
            : base()
        {
        }

        /// <summary>
        /// 数据字段集合
        /// </summary>
        /// <param name="fields">字段定义数据</param>
        public TBrPlacementConditionListFields(params BrPlacementConditionListField[] fields)
            : this()
        {
            // A null array leaves the collection empty instead of failing when Length is read.
            if (fields != null)
            {
                // Fields are added in argument order, so passing (A, B) puts A at index 0 and B at
                // index 1; repeated values are handed to Add as they come.
                for (int i = 0; i < fields.Length; i++)
                    Add(fields[i]);
            }
        }

        /// <summary>
        /// 数据字段集合
        /// </summary>
        /// <param name="reference">参考</param>
        public TBrPlacementConditionListFields(TBrPlacementConditionListFields reference)
            : this()
        {
            // A null reference gives an empty collection, the same as the parameterless
            // constructor.
            if (reference == null) return;
            // Copying by index keeps the source order.
            for (int i = 0; i < reference.Count; i++) Add(reference[i]);
        }

        /// <summary>
        /// 数据字段集合
        /// </summary>
        protected TBrPlacementConditionListFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion  构造函数

        #region Clone
        /// <summary>
        /// 深拷贝克隆
        /// </summary>
        /// <returns>克隆得到的新对象</returns>
        public override Object Clone()
        {
            // Clone goes through the copy constructor, so the clone starts with the same elements
            // in the same order.
            return new TBrPlacementConditionListFields(this);
        }
        #endregion  Clone
    }
}
