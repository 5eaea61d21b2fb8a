/*
 * 学生基本信息对象排序类
 */


using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

using System.Runtime.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json.Linq;


namespace Galnolor.EpsInterface.StudentBaseInfo
{
    /// <summary>
    /// 学生基本信息排序类
    /// </summary>    
    public class TBrStudentBaseInfoOrder : TBoFieldOrder<BrStudentBaseInfoField>
    {
        #region 构造函数

        /// <summary>
        /// 构造函数 - (BrBaseModule.EPSBoObject.StudentBaseInfo.TBrStudentBaseInfoOrder)
        /// </summary>
        public TBrStudentBaseInfoOrder()
            : base()
        { }

        /// <summary>
        /// 构造函数 - (BrBaseModule.EPSBoObject.StudentBaseInfo.TBrStudentBaseInfoOrder)
        /// </summary>
        /// <param name="field">排序字段</param>
        /// <param name="order">排序类型</param>
        public TBrStudentBaseInfoOrder(BrStudentBaseInfoField field, BoOrderEnum order)
            : this()
        {
            // The chained this() call has already run the base constructor, so these assignments
            // overwrite whatever defaults it set.
            base.OrderField = field;
            base.OrderType = order;
        }

        /// <summary>
        /// 构造函数 - (BrBaseModule.EPSBoObject.StudentBaseInfo.TBrStudentBaseInfoOrder)
        /// </summary>
        /// <param name="reference">排序类的实例</param>
        public TBrStudentBaseInfoOrder(TBrStudentBaseInfoOrder reference)
            : this()
        {
            // A null reference leaves the object with the field and order type set by the base
            // constructor.
            if (reference == null) return;

            // Only the field and the order type are copied. Both are read through the inherited
            // properties, so the copy sorts the same way as the source.
            base.OrderField = reference.OrderField;
            base.OrderType = reference.OrderType;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="info">串行化信息</param>
        /// <param name="context">流上下文</param>
        protected TBrStudentBaseInfoOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
            : base(info, context) 
        {}
        #endregion


        #region 接口实现

        /// <summary>
        /// 对象拷贝克隆
        /// </summary>
        /// <returns>克隆后的新对象实例</returns>
        public override object Clone()
        {
            // The clone is built by the copy constructor, so it has the same field and order type
            // as this instance.
            return new TBrStudentBaseInfoOrder(this);
        }

        #endregion
    }
}
