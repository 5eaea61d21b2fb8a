using System;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ExamScoreChange
{
    /// <summary>
    /// <para>成绩变化表_[Class]  Student Score Change 指定字段组集合类_[Structure Field Collection]</para>
	/// <para>创建日期_[Create Date]:2017-8-31[周四]</para>
    /// </summary>
    public class TBrExamScoreChangeFields : TBoFields<BrExamScoreChangeField>
    {
        /// <summary>
        /// <para>缺省构造函数_[Default Constructor]</para>
        /// </summary>
        public TBrExamScoreChangeFields()
            : base()
        {
        }

        /// <summary>
        ///<para> 构造函数_[Constructor]</para>
        /// </summary>
        /// <param name="fields">指定集合项的数组 参数类型_[Params Type]:BrExamScoreChangeField，返回类型_[Return Type]:TBrExamScoreChangeField</param> 
        public TBrExamScoreChangeFields(params BrExamScoreChangeField[] fields)
            : this()
        {
            // A null array, as from an explicit null argument, leaves the collection empty instead
            // of throwing; an empty array does the same.
            if (fields != null)
            {
                for (int Counter = 0; Counter < fields.Length; Counter ++)
                {
                    // Fields go in array order and duplicates are not filtered here, so (A, A)
                    // adds A twice.
                    base.Add(fields[Counter]);
                }
            }
        }

        /// <summary>
        /// <para>复制已有字段集合，用于复制对象操作_[copy structure field collection with an exist one,for create copy of this object]</para>
        /// </summary>
        /// <param name="reference">复制数据源_[copy data source],Type:[TBrExamScoreChangeFields]</param>
        public TBrExamScoreChangeFields(TBrExamScoreChangeFields reference)
            : this()
        {
            // A null source gives an empty collection rather than an exception.
            if(reference!=null)
            {
                for(int Counter=0;Counter<reference.Count;Counter++)
                {
                    // Items are copied as they are, not cloned, keeping the source's order, so
                    // index 0 of the copy matches index 0 of the source.
                    base.Add(reference[Counter]);
                }
            }
        }

        /// <summary>
        /// <para>序列化构造函数_[Serialize Constructor] - SYSTEM USE</para>
        /// </summary>        
        /// <param name="info">序列化参数_[Serialize Info]</param>
        /// <param name="context">序列化上下文_[Serialize Context]</param>
        protected TBrExamScoreChangeFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// <para>克隆_[Clone]</para>
        /// </summary>
        /// <returns>新对象_[New Object],Type:[TBrExamScoreChangeFields]</returns>
        public override object Clone()
        {
            // Clone goes through the copy constructor, so the result is a separate collection with
            // the same items, and adding to one does not change the other.
            return new TBrExamScoreChangeFields((TBrExamScoreChangeFields)this);            
        }       
    }
}
