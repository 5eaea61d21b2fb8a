/*
 * Holds a list of BrWageChangeAuthorityField values built on TBoFields. The list can be filled
 * from a params array or copied item by item from another list. Clone goes through the copy
 * constructor, and the serialization constructor leaves restoring the items to the base class.
 */
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
namespace Galnolor.EpsInterface.TeacherWage
{
    public class TBrWageChangeAuthorityFields : TBoFields<BrWageChangeAuthorityField>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数（默认）
        /// </summary>
        public TBrWageChangeAuthorityFields()
        { }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fields"></param>
        public TBrWageChangeAuthorityFields(params BrWageChangeAuthorityField[] fields)
            : this()
        {
            // A null array gives an empty list rather than an error, and items are added in array
            // order.
            if (fields != null)
            {
                for (int c = 0; c < fields.Length; c++)
                    this.Add(fields[c]);
            }
        }
        /// <summary>
        /// 构造函数（复制）
        /// </summary>
        /// <param name="reference"></param>
        public TBrWageChangeAuthorityFields(TBrWageChangeAuthorityFields reference)
            : this()
        {
            if (reference != null)
            {
                // Items are added as they are, with no Clone call on them, and in the same order
                // as the source list.
                for (int c = 0; c < reference.Count; c++)
                    this.Add(reference[c]);
            }
        }
        /// <summary>
        /// 构造函数（序列化）
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrWageChangeAuthorityFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
        #endregion

        public override object Clone()
        {
            return new TBrWageChangeAuthorityFields(this);
        }
    }
}
