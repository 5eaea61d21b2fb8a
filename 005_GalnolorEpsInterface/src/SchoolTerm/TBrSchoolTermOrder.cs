using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.SchoolTerm
{
    /// <summary>
    /// 学年学期字段排序对象
    /// </summary>
    /// <remarks>
    /// 文件名：TBr_SchoolTermOrder.cs
    /// 功能：  学年学期字段排序对象
    /// 时间：  Wed May 18 16:02:57 GMT+08:00 2011
    /// </remarks>
    public class TBrSchoolTermOrder : TBoFieldOrder<BrSchoolTermField>
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrSchoolTermOrder()
            : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="field">排序字段</param>
        /// <param name="order">排序类型</param>
        public TBrSchoolTermOrder(BrSchoolTermField field, BoOrderEnum order)
            : this()
        {
            // The field and the direction are both set here; the parameterless constructor leaves
            // them at the base class defaults.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference">要拷贝的对象</param>
        public TBrSchoolTermOrder(TBrSchoolTermOrder reference)
            : this()
        {
            // A null reference leaves the base class defaults in place rather than throwing.
            if (reference != null)
            {
                // Field and direction are assigned as they stand, so the copy sorts the same way
                // as the source.
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 序列化构造函数
        /// </summary>
        /// <param name="info">对象序列化所需的数据</param>
        /// <param name="context">序列化数据的源流的信息</param>
        protected TBrSchoolTermOrder(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion 构造函数

        /// <summary>
        /// 复制对象
        /// </summary>
        /// <returns>对象的复制品</returns>
        public override object Clone()
        {
            // Returns a separate order object built by the copy constructor, with the same field
            // and direction.
            return new TBrSchoolTermOrder(this);
        }
    }
}
