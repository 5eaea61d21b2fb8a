using System;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ExamScore
{
    /// <summary>
    /// 学生成绩_[Class] 排序类_[Sort Class]
	/// <para>创建日期_[Create Date]:2017-8-31[周四]</para>
    /// </summary>
    [Serializable]
    public class TBrExamScoreOrder : TBoFieldOrder<BrExamScoreField>
    {
        /// <summary>
        /// 缺省构造函数_[Default Constructor]
        /// </summary>
        public TBrExamScoreOrder()
            : base()
        {
        }

        /// <summary>
        /// 构造函数_[Constructor]
        /// </summary>
        /// <param name="field">计算字段_[Computed Field],Type:[BrExamScoreField]</param>
        /// <param name="order">排序方式_[Order Type],Type:[BoOrderEnum]</param>
        public TBrExamScoreOrder(BrExamScoreField field, BoOrderEnum order)
            : base()
        {
            // Field and direction are set after the base constructor runs, so they replace
            // whatever defaults the base sets.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 复制已有字段集合，用于复制对象操作_[copy structure field collection with an exist one,for create copy of this object]
        /// </summary>
        /// <param name="reference">复制数据源_[copy data source],Type:[TBrExamScoreOrder]</param>
        public TBrExamScoreOrder(TBrExamScoreOrder reference)
            : this()
        {
            // A null source keeps the base defaults for field and direction instead of throwing.
            if (reference != null)
            {
                // Both the field and the direction are copied, so a copy sorts the same way as its
                // source.
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// <para>序列化构造函数_[Serialize Constructor] - SYSTEM USE</para>
        /// </summary>        
        /// <param name="info">序列化参数_[Serialize Info]</param>
        /// <param name="context">序列化上下文_[Serialize Context]</param>
        protected TBrExamScoreOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 克隆_[Clone]
        /// </summary>
        /// <returns>新对象_[New Object]，Type:[TBrExamScoreOrder]</returns>
        public override object Clone()
        {
            // Clone uses the copy constructor, so the clone carries the same field and direction
            // as this order.
            return new TBrExamScoreOrder((TBrExamScoreOrder)this);            
        }       
    }
}
