using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.TeachingHomework
{
    /// <summary>
    /// 排序集合类。
    /// </summary>
    public class TBrTeachingHomeworkOrders : CoBusiness.TBoFieldOrders<BrTeachingHomeworkField, TBrTeachingHomeworkOrder>
    {
        /// <summary>
        /// 缺省构造函数。
        /// </summary>
        public TBrTeachingHomeworkOrders()
        {
        }

        /// <summary>
        /// 缺省构造函数。
        /// </summary>
        /// <param name="orders">排序数组接口</param>
        public TBrTeachingHomeworkOrders(params TBrTeachingHomeworkOrder[] orders)
            : this()
        {
            if(null == orders)
                return;

            for (int i = 0; i < orders.Length; i++)
                this.Add(orders[i]);
        }

        /// <summary>
        /// 拷贝构造函数。
        /// </summary>
        /// <param name="reference">数据引用接口</param>
        public TBrTeachingHomeworkOrders(TBrTeachingHomeworkOrders reference) 
            : this()
        {
            if( null == reference )
                return;

            for( int i = 0; i < reference.Count; i++ )
                this.Add( (TBrTeachingHomeworkOrder) reference[i].Clone() );

        }

#if (!SILVERLIGHT && !XBOX && !WINDOWS_PHONE && !XBOX && !PocketPC && !MONOTOUCH && !MONODROID && !ANDROID)
        /// <summary>
        /// 使用序列化数据初始化类的接口。
        /// </summary>
        /// <param name="info">数据序列化信息</param>
        /// <param name="context">数据序列化上下文</param>
        public TBrTeachingHomeworkOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
#endif

        /// <summary>
        /// 克隆当前对象。
        /// </summary>
        /// <returns>对象的克隆体接口</returns>
        public override object Clone()
        {
            return new TBrTeachingHomeworkOrders(this);
        }
    }
}
