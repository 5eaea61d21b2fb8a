/*
 * Holds one sort condition for teacher archive info queries, made of a BrTeacherArchivesInfoField
 * and a BoOrderEnum value, on top of the generic TBoFieldOrder base. An order can be built empty,
 * from a field and an order value, from another order, or from serialized data. Clone uses the
 * copy constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherArchives
{
    /// <summary>教工档案信息业务数据排序字段：教职工个人信息采集排序。</summary>
    public class TBrTeacherArchivesInfoOrder : TBoFieldOrder<BrTeacherArchivesInfoField>
    {
        /// <summary>默认构造函数</summary>
        public TBrTeacherArchivesInfoOrder()
        {
        }

        /// <summary>默认构造函数</summary>
        public TBrTeacherArchivesInfoOrder(BrTeacherArchivesInfoField field,BoOrderEnum order)
        {
            // Sets both base properties directly from the arguments, without chaining to the
            // parameterless constructor.
            OrderField = field;
            OrderType = order;
        }

        /// <summary>默认复制构造函数</summary>
        public TBrTeacherArchivesInfoOrder(TBrTeacherArchivesInfoOrder reference)
            : this()
        {
            // A null reference is skipped, so both properties keep the defaults from the base
            // class.
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        /// <summary>默认反序列化构造函数</summary>
        protected TBrTeacherArchivesInfoOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>复制对象</summary>
        public override object Clone()
        {
            // Returns a new order with the same field and order value.
            return new TBrTeacherArchivesInfoOrder(this);
        }
    }
}
