/*
 * Lists BrSchoolResourceCategoryRelationField values, built either from an argument list or from
 * another instance. Both of these constructors chain to the empty constructor and then call Add
 * once per input entry, in order. Unlike the order sets, the copy constructor, and therefore
 * Clone, puts the very same entries into the new list without cloning them.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.SchoolResourceCategoryRelation
{
    /// <summary>
    /// 选择字段参数集
    /// </summary>
    public class TBrSchoolResourceCategoryRelationFields : TBoFields<BrSchoolResourceCategoryRelationField>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrSchoolResourceCategoryRelationFields()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fields">字段参数集</param>
        public TBrSchoolResourceCategoryRelationFields(params BrSchoolResourceCategoryRelationField[] fields)
            :this()
        {
            // A null params array, as from passing null explicitly, adds nothing. Calling with no
            // arguments gives an empty array and also adds nothing.
            if(fields != null)
            {
                for(int i = 0; i < fields.Length; i++)
                {
                    this.Add(fields[i]);
                }
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">选择字段参数集</param>
        public TBrSchoolResourceCategoryRelationFields(TBrSchoolResourceCategoryRelationFields reference)
            :this()
        {
            // A null reference leaves the new list empty.
            if(null != reference)
            {
                for(int i = 0; i < reference.Count; i++)
                {
                    this.Add(reference[i]);
                }
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
		protected TBrSchoolResourceCategoryRelationFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            :base(info, context)
        {
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new TBrSchoolResourceCategoryRelationFields(this);
        }
    }
}
