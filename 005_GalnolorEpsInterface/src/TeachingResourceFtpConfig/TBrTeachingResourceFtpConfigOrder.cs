namespace Galnolor.EpsInterface.TeachingResourceFtpConfig
{
    /// <summary>
    /// <typeparam name="BrTeachingResourceFtpConfigField">泛型化枚举类</typeparam>
    /// </summary>
    public class TBrTeachingResourceFtpConfigOrder : CoBusiness.TBoFieldOrder<BrTeachingResourceFtpConfigField>
    {
        /// <summary>
        /// 缺省构造函数。
        /// </summary>
        public TBrTeachingResourceFtpConfigOrder()
        { }
        /// <summary>
        /// 使用排序字段和排序方式初始化类的新实例。
        /// </summary>
        /// <param name="field">排序字段</param>
        /// <param name="order">排序方式</param>
        public TBrTeachingResourceFtpConfigOrder(BrTeachingResourceFtpConfigField field,
            CoBusiness.BoOrderEnum order)
        {
            base.OrderField = field;
            base.OrderType = order;
        }

        /// <summary>
        /// 拷贝构造函数。
        /// </summary>
        /// <param name="reference">数据引用</param>
        public TBrTeachingResourceFtpConfigOrder(TBrTeachingResourceFtpConfigOrder reference)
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
        protected TBrTeachingResourceFtpConfigOrder(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }
#endif

        /// <summary>
        /// 克隆当前对象。
        /// </summary>
        /// <returns>对象的克隆体</returns>
        public override object Clone()
        {
            return new TBrTeachingResourceFtpConfigOrder(this);
        }
    }
}
