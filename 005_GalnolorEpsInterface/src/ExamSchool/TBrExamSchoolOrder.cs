using System;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ExamSchool
{
    /// <summary>
    /// 学校考试结果_[Class] 排序类_[Sort Class]
	/// <para>创建日期_[Create Date]:2017-8-31[周四]</para>
    /// </summary>
    public class TBrExamSchoolOrder : TBoFieldOrder<BrExamSchoolField>
    {
        /// <summary>
        /// 缺省构造函数_[Default Constructor]
        /// </summary>
        public TBrExamSchoolOrder()
            : base()
        {
        }

        /// <summary>
        /// 构造函数_[Constructor]
        /// </summary>
        /// <param name="field">计算字段_[Computed Field],Type:[BrExamSchoolField]</param>
        /// <param name="order">排序方式_[Order Type],Type:[BoOrderEnum]</param>
        public TBrExamSchoolOrder(BrExamSchoolField field, BoOrderEnum order)
            : base()
        {
            // Field and direction are set after the base constructor, so they replace any defaults
            // the base sets.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 复制已有字段集合，用于复制对象操作_[copy structure field collection with an exist one,for create copy of this object]
        /// </summary>
        /// <param name="reference">复制数据源_[copy data source],Type:[TBrExamSchoolOrder]</param>
        public TBrExamSchoolOrder(TBrExamSchoolOrder reference)
            : this()
        {
            // A null source leaves the base defaults for field and direction in place instead of
            // throwing.
            if (reference != null)
            {
                // Field and direction are both copied, so the copy sorts exactly like its source.
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// <para>序列化构造函数_[Serialize Constructor] - SYSTEM USE</para>
        /// </summary>        
        /// <param name="info">序列化参数_[Serialize Info]</param>
        /// <param name="context">序列化上下文_[Serialize Context]</param>
        protected TBrExamSchoolOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 克隆_[Clone]
        /// </summary>
        /// <returns>新对象_[New Object]，Type:[TBrExamSchoolOrder]</returns>
        public override object Clone()
        {
            // Clone uses the copy constructor, so the new order has the same field and direction
            // as this one.
            return new TBrExamSchoolOrder((TBrExamSchoolOrder)this);            
        }       
    }
}
