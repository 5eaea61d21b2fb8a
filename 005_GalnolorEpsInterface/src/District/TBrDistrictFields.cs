/*
 * Collects BrDistrictField values naming the columns that an operation on TBrDistrict data works
 * with. Values come from a params array or from another field set, are added in their given order,
 * and the copy constructor also backs Clone.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.District
{
    /// <summary>
    /// 字段集类--区域表操作列描述
    /// </summary>
    public class TBrDistrictFields : TBoFields<BrDistrictField>
    {
        #region 方法

        /// <summary>
        /// 构造方法
        /// </summary>
        public TBrDistrictFields()
            : base()
        {
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="fields">指定字段集</param>
        public TBrDistrictFields(params BrDistrictField[] fields)
            : this()
        {
            // A null array adds nothing. A call with no arguments selects the parameterless
            // constructor.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                {
                    this.Add(fields[i]);
                }
            }
        }

        /// <summary>
        /// 复制构造方法
        /// </summary>
        /// <param name="reference">指定字段集</param> 
        public TBrDistrictFields(TBrDistrictFields reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    // Copies each element directly without calling Clone, unlike the order and
                    // record collections.
                    this.Add(reference[i]);
                }
            }
        }

        /// <summary>
        /// All deserialization work is done by the base class.
        /// </summary>
        protected TBrDistrictFields(System.Runtime.Serialization.SerializationInfo info,
                              System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        #endregion

        #region 克隆

        /// <summary>
        /// 复制
        /// </summary>
        /// <returns>当前记录的克隆</returns>
        public override object Clone()
        {
            return new TBrDistrictFields(this);
        }

        #endregion
    }
}
