/*
 * A single sort order for the exam teacher fields, pairing one field with a direction. It is built
 * empty, from a field and a direction, or by copying another order, and Clone returns a new order
 * through the copying constructor.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ExamTeacher
{
    #region TBrExamTeacherOrder 监考教师排考时间要求表的排序对象.
    /// <summary>
    /// 监考教师排考时间要求表的排序对象。
    /// </summary>
    public class TBrExamTeacherOrder : TBoFieldOrder<BrExamTeacherField>
    {
        /// <summary>
        /// 构造方法。
        /// </summary>
        public TBrExamTeacherOrder(): base()
        {
        }
        
        /// <summary>
        /// 构造方法。
        /// </summary>
        /// <param name="field">排序字段。</param>
        /// <param name="order">排序方式。</param>
        public TBrExamTeacherOrder(BrExamTeacherField field, BoOrderEnum order): this()
        {
            // The chained parameterless constructor runs first, so the field and direction given
            // here override its defaults.
            this.OrderField = field;
            this.OrderType = order;
        }
        
        /// <summary>
        /// 构造方法。克隆构造对象。
        /// </summary>
        /// <param name="reference">克隆的参照对象。</param>
        public TBrExamTeacherOrder(TBrExamTeacherOrder reference): this()
        {
            // A null source leaves the defaults from the parameterless constructor in place.
            if (reference != null) 
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }
        
        /// <summary>
        /// 遵循ISerializable接口的还原构造方法。
        /// .NET Framework的内部以此实现序列化。
        /// </summary>
        /// <param name="info">当前被序列化的对象都将维护到SerializationInfo中。</param>
        /// <param name="context">序列化分发都将维护到StreamingContext中。</param>
        protected TBrExamTeacherOrder(System.Runtime.Serialization.SerializationInfo info, 
                              System.Runtime.Serialization.StreamingContext context): base(info, context) 
        {
        }
        
        /// <summary>
        /// 克隆本身（成员级“非关联”复原的对象）。
        /// </summary>
        /// <returns>返回复制的对象重复。</returns>
        public override object Clone()
        {
            // The clone is a separate object holding the same field and direction as this one.
            return new TBrExamTeacherOrder(this);
        }
    }
    #endregion
}
