/*
 * Holds a list of BrConvertFileField values, built empty, from a params array, or copied from
 * another list by adding the same values in the same order. Clone produces such a copy.
 */
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ConvertFile
{
    /// <summary>
    /// TBrConvertFileFields
    /// </summary>
    public class TBrConvertFileFields : Galnolor.CoBusiness.TBoFields<BrConvertFileField>
    {
        /// <summary>
        /// 缺省构造函数
        /// </summary>
        public TBrConvertFileFields()
            : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fields">单变量</param>
        public TBrConvertFileFields(params BrConvertFileField[] fields): this()
        {
            // A null array leaves the list empty; each value is added in the order passed.
            if(fields != null)
            {
                for(int i = 0; i < fields.Length; ++ i) Add(fields[i]);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">对象引用</param>
        public TBrConvertFileFields(TBrConvertFileFields reference) : this()
        {
            if(reference != null)
            {
                // Values are added directly rather than cloned, one per source index; a null
                // reference adds nothing.
                for(int i = 0; i < reference.Count; ++ i) Add(reference[i]);
            }
        }

        /// <summary>
        /// SERIALIZATION INTERNAL USING
        /// </summary>
        protected TBrConvertFileFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrConvertFileFields(this);
        }
    }
}
