using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.TeachingHomework
{
    /// <summary>
    /// 排序类。
    /// <typeparam name=" BrTeachingHomeworkField "> 泛型化枚举类</typeparam>
    /// </summary>
    public class TBrTeachingHomeworkOrder : CoBusiness.TBoFieldOrder<BrTeachingHomeworkField>
    {
        /// <summary>
        /// 缺省构造函数。
        /// </summary>
        public TBrTeachingHomeworkOrder()
        { }
        /// <summary>
        /// 使用排序字段和排序方式初始化类的新实例。
        /// </summary>
        /// <param name="field">排序字段</param>
        /// <param name="order">排序方式</param>
        public TBrTeachingHomeworkOrder(BrTeachingHomeworkField field,
            CoBusiness.BoOrderEnum order)
        {
            base.OrderField = field;
            base.OrderType = order;
        }

        /// <summary>
        /// 拷贝构造函数。
        /// </summary>
        /// <param name="reference">数据引用</param>
        public TBrTeachingHomeworkOrder(TBrTeachingHomeworkOrder reference)
            : this()
        {
            if (null == reference)
                return;

            base.OrderField = reference.OrderField;
            base.OrderType = reference.OrderType;
        }

#if (!SILVERLIGHT && !XBOX && !WINDOWS_PHONE && !XBOX && !PocketPC && !MONOTOUCH && !MONODROID && !ANDROID)
        /// <summary>
        /// 使用序列化数据初始化类的接口。
        /// </summary>
        /// <param name="info">数据序列化信息</param>
        /// <param name="context">数据序列化上下文</param>
        protected TBrTeachingHomeworkOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
#endif

        /// <summary>
        /// 克隆当前对象。
        /// </summary>
        /// <returns>对象的克隆体</returns>
        public override object Clone()
        {
            return new TBrTeachingHomeworkOrder(this);
        }
    }
}
