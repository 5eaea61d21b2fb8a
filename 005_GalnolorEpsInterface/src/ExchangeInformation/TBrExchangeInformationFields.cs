namespace Galnolor.EpsInterface.ExchangeInformation
{
    using System;
    using System.Runtime.Serialization;

    using Galnolor.CoCommon;
    using Galnolor.CoBusiness;


    /// <summary>
    /// 实现BrExchangeInformation字段枚举集合类。
    /// </summary>
    public class TBrExchangeInformationFields : TBoFields<BrExchangeInformationField>
    {
        /// <summary>
        /// 默认构造函数。
        /// </summary>
        public TBrExchangeInformationFields()
        {
        }

        /// <summary>
        /// 使用初始数据构造函数。
        /// </summary>
        /// <param name="fields">初始数据。</param>
        public TBrExchangeInformationFields(params BrExchangeInformationField[] fields) : this()
        {
            // Add all of the given fields.
            if (fields != null)
            {
                // Fields are added in array order; a null array gives an empty list.
                for (int i = 0; i < fields.Length; i++)
                {
                    // Duplicate fields are passed straight to Add, so whether they are kept is up
                    // to the base class.
                    this.Add(fields[i]);
                }
            }
        }

        /// <summary>
        /// 使用参考数据的构造函数。
        /// </summary>
        /// <param name="reference">被参考的数据。</param>
        public TBrExchangeInformationFields(TBrExchangeInformationFields reference) : this()
        {
            // Exit if the reference is null.
            if (reference == null)
                return;

            // Copy all of the fields.
            for (int i = 0; i < reference.Count; i++)
            {
                // The elements are field values, so adding them directly already makes an
                // independent copy and no clone is needed.
                this.Add(reference[i]);
            }
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        protected TBrExchangeInformationFields(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// 克隆方法。
        /// </summary>
        public override Object Clone()
        {
            // The copy constructor keeps field order and hands every entry to Add, the same as the
            // original.
            return new TBrExchangeInformationFields(this);
        }
    }
}
