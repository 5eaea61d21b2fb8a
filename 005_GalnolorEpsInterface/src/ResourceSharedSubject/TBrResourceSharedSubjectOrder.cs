using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ResourceSharedSubject
{
    /// <summary>
    /// 资源共享范围学科排序对象
    /// 文件名：TBr_ResourceSharedSubjectOrder.cs
    /// 功能：  资源共享范围学科排序对象
    /// 时间：  Fri May 13 15:55:20 GMT+08:00 2011
    /// </summary>
    public class TBrResourceSharedSubjectOrder : TBoFieldOrder<BrResourceSharedSubjectField>
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrResourceSharedSubjectOrder()
            : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="field">排序字段</param>
        /// <param name="order">排序支持</param>
        public TBrResourceSharedSubjectOrder(BrResourceSharedSubjectField field, BoOrderEnum order)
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
        public TBrResourceSharedSubjectOrder(TBrResourceSharedSubjectOrder reference)
            : this()
        {
            // A null reference leaves the base class defaults in place rather than throwing.
            if (reference != null)
            {
                // Field and direction are copied as they stand; the orders list's copy constructor
                // relies on this through Clone.
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 序列化构造函数
        /// </summary>
        /// <param name="info">要填充 SerializationInfo</param>
        /// <param name="context">描述序列化流的源和目标</param>
        protected TBrResourceSharedSubjectOrder(System.Runtime.Serialization.SerializationInfo info,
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
            return new TBrResourceSharedSubjectOrder(this);
        }
    }
}
