/*
 * Sort key for school-info queries, pairing a BrSchoolInfoField with an ascending or descending
 * BoOrderEnum in the inherited OrderField and OrderType properties. Clone builds a new instance
 * through the copy constructor, so the copy holds the same two values but is a separate object.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.School
{
    /// <summary>
    /// 排序类
    /// </summary>
    public class TBrSchoolInfoOrder : TBoFieldOrder<BrSchoolInfoField>
    {
        public TBrSchoolInfoOrder()
            : base()
        {
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="field">字段</param>
        /// <param name="order">排序方式（BoOrderEnum.Desc：降序；BoOrderEnum.Asc：升序）</param>
        public TBrSchoolInfoOrder(BrSchoolInfoField field, BoOrderEnum order)
        {
            this.OrderField = field;
            this.OrderType = order;
        }
        /// <summary>
        /// 拷贝构造方法（深克隆）
        /// </summary>
        /// <param name="reference">被拷贝的对象</param>
        public TBrSchoolInfoOrder(TBrSchoolInfoOrder reference)
            : this()
        {
            // Null input yields an instance with the base defaults instead of an exception.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }
        /// <summary>
        /// This class keeps no extra state, so deserialization is handled wholly by the base
        /// constructor.
        /// </summary>
        protected TBrSchoolInfoOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        /// <summary>
        /// 克隆方法（深克隆）
        /// </summary>
        /// <returns></returns>
        public override Object Clone()
        {
            return new TBrSchoolInfoOrder(this);
        }
    }
}
