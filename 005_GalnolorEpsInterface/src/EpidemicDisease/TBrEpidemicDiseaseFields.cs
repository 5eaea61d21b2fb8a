/*
 * Keeps a list of BrEpidemicDiseaseField values on top of TBoFields, filled from an array, copied
 * from another list, or rebuilt by serialization through the base class. Both the array
 * constructor and the copy constructor add elements as they are, with no Clone call on any member,
 * so Clone copies only the list itself.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.EpidemicDisease
{
    /// <summary>
    /// 业务接口传染病列表的集合
    /// </summary>
    public class TBrEpidemicDiseaseFields : TBoFields<BrEpidemicDiseaseField>
    {
        #region 公共方法

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrEpidemicDiseaseFields() : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fields">字段数组</param>
        public TBrEpidemicDiseaseFields(params BrEpidemicDiseaseField[] fields)
            : this()
        {
            // A null array leaves the list empty; with no arguments, params supplies an empty
            // array.
            if (fields != null)
            {
                for (int c = 0; c < fields.Length; c++) base.Add(fields[c]);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">业务接口传染病列表的集合</param>
        public TBrEpidemicDiseaseFields(TBrEpidemicDiseaseFields reference)
            : this()
        {
            if (reference != null)
            {
                // Elements are added without cloning, and a null reference yields an empty list;
                // Clone below relies on this constructor.
                for (int c = 0; c < reference.Count; c++) base.Add(reference[c]);
            }
        }

        /// <summary>
        /// 克隆当前业务接口传染病列表的集合
        /// </summary>
        /// <returns>业务接口传染病列表的集合的克隆副本</returns>
        public override object Clone()
        {
            return new TBrEpidemicDiseaseFields(this);
        }

        #endregion

        #region 序列化辅助方法

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">组合上下文</param>
        protected TBrEpidemicDiseaseFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        #endregion

    }
}
