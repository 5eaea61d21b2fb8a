using System;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ExchangeList
{
    /// <summary>
    /// <para>交换台指定字段组集合类_[Class] Exchange List Zhuanyexiaoqu Structure Field Collection</para>
    /// <para>创建日期_[Create Date]:2017-8-31[周四]</para>
    /// </summary>
    public class TBrExchangeListFields : TBoFields<BrExchangeListField>
    {
        /// <summary>
        /// <para>缺省构造函数_[Default Constructor]</para>
        /// </summary>
        public TBrExchangeListFields()
            : base()
        {
        }

        /// <summary>
        ///<para> 构造函数_[Constructor]</para>
        /// </summary>
        /// <param name="fields">指定集合项的数组 参数类型_[Params Type]:BrExchangeListField，返回类型_[Return Type]:TBrExchangeListField</param>
        public TBrExchangeListFields(params BrExchangeListField[] fields)
            : this()
        {
            // A null array, as from passing an explicit null to the params argument, leaves the
            // collection empty instead of throwing; an empty array does the same.
            if (fields != null)
            {
                for (int Counter = 0; Counter < fields.Length; Counter ++)
                {
                    // Items are added in array order, so a collection built from (A, B) keeps A at
                    // index 0; duplicates are added as given, with no check here.
                    base.Add(fields[Counter]);
                }
            }
        }

        /// <summary>
        /// <para>复制已有字段集合，用于复制对象操作_[copy structure field collection with an exist one,for create copy of this object]</para>
        /// </summary>
        /// <param name="reference">复制数据源_[copy data source],Type:[TBrExchangeListFields]</param>
        public TBrExchangeListFields(TBrExchangeListFields reference)
            : this()
        {
            // A null source gives an empty collection rather than an exception.
            if(reference!=null)
            {
                for(int Counter=0;Counter<reference.Count;Counter++)
                {
                    // The items are copied as they are, not cloned, so the copy holds the same
                    // field values in the same order as the source.
                    base.Add(reference[Counter]);
                }
            }
        }

        /// <summary>
        /// <para>序列化构造函数_[Serialize Constructor] - SYSTEM USE</para>
        /// </summary>        
        /// <param name="info">序列化参数_[Serialize Info]</param>
        /// <param name="context">序列化上下文_[Serialize Context]</param>
        protected TBrExchangeListFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// <para>克隆_[Clone]</para>
        /// </summary>
        /// <returns>新对象_[New Object],Type:[TBrExchangeListFields]</returns>
        public override object Clone()
        {
            // Clone goes through the copy constructor, so the new collection has the same items
            // and order, and later adds to either one do not change the other.
            return new TBrExchangeListFields((TBrExchangeListFields)this);            
        }       
    }
}
