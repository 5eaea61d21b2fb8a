/*
 * Keeps an ordered list of BrKnotesForeExerInfoField values naming the fields a query returns; it
 * is filled from a params array or copied from another list, and Clone returns a new list built by
 * that copy constructor.
 */
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.KnotesForeExerInfo
{
    /// <summary>
    /// 【本地数据查询中返回对象编码集】
    /// [功能描述]完成本地数据查询中返回对象编码集。
    /// </summary>
    public class TBrKnotesForeExerInfoFields : TBoFields<BrKnotesForeExerInfoField>
    {
        #region "Constructors"
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrKnotesForeExerInfoFields()
            : base()
        { }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fields">返回字段集</param>
        public TBrKnotesForeExerInfoFields(params BrKnotesForeExerInfoField[] fields)
            : this()
        {
            // The params array is null only when null is passed explicitly; calling with no
            // arguments gives an empty array, so both cases end with an empty list.
            if (fields != null)
            {
                // Items are added in array order, and the loop itself does not skip duplicates.
                for (int i = 0; i < fields.Length; i++)
                    base.Add(fields[i]);
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">被复制的返回字段集</param>
        public TBrKnotesForeExerInfoFields(TBrKnotesForeExerInfoFields reference)
            : this()
        {
            if (reference != null)
            {
                // A null source leaves the list empty; otherwise each item is added as it is, not
                // cloned, in the source's order.
                for (int i = 0; i < reference.Count; i++)
                    base.Add(reference[i]);
            }
        }

        protected TBrKnotesForeExerInfoFields(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
        #endregion

        #region ICoExchangeable 成员
        /// <summary>
        /// 复制该TBrKnotesForeExerInfoFields
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new TBrKnotesForeExerInfoFields(this);
        }
        #endregion
    }
}
