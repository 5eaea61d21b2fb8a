using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.TeacherOfficeSubject
{
    /// <summary>
    /// 多维字段排序集合类。
    /// </summary>
    public class TBrTeacherOfficeSubjectOrders : CoBusiness.TBoFieldOrders<BrTeacherOfficeSubjectField, TBrTeacherOfficeSubjectOrder>
    {
        /// <summary>
        /// 缺省构造函数。
        /// </summary>
        public TBrTeacherOfficeSubjectOrders()
        {
        }

        /// <summary>
        /// 缺省构造函数。
        /// </summary>
        /// <param name="orders">排序数组接口</param>
        public TBrTeacherOfficeSubjectOrders(params TBrTeacherOfficeSubjectOrder[] orders)
            : this()
        {
            if (null == orders)
                return;

            for (int i = 0; i < orders.Length; i++)
                this.Add(orders[i]);
        }

        /// <summary>
        /// 拷贝构造函数。
        /// </summary>
        /// <param name="reference">数据引用接口</param>
        public TBrTeacherOfficeSubjectOrders(TBrTeacherOfficeSubjectOrders reference)
            : this()
        {
            if (null == reference)
                return;

            for (int i = 0; i < reference.Count; i++)
                this.Add((TBrTeacherOfficeSubjectOrder)reference[i].Clone());
        }

#if (!SILVERLIGHT && !XBOX && !WINDOWS_PHONE && !XBOX && !PocketPC && !MONOTOUCH && !MONODROID && !ANDROID)
        /// <summary>
        /// 使用序列化数据初始化类的接口。
        /// </summary>
        /// <param name="info">数据序列化信息</param>
        /// <param name="context">数据序列化上下文</param>
        public TBrTeacherOfficeSubjectOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
#endif

        /// <summary>
        /// 克隆当前对象。
        /// </summary>
        /// <returns>对象接口的克隆体</returns>
        public override object Clone()
        {
            return new TBrTeacherOfficeSubjectOrders(this);
        }
    }
}
