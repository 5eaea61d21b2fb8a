using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.StudyInfo
{
    /// <summary> 学习信息排序类
    /// </summary>
    public class TBrStudyInfoOrder : Galnolor.CoBusiness.TBoFieldOrder<BrStudyInfoField>
    {
        /// <summary> 构造对象
        /// </summary>
        public TBrStudyInfoOrder()
            : base()
        {

        }

        /// <summary> 构造对象
        /// <param name="field">字段</param>
        /// <param name="order">排序类型</param>
        /// </summary>
        public TBrStudyInfoOrder(BrStudyInfoField field, Galnolor.CoBusiness.BoOrderEnum order)
            : this()
        {
            // The field and the direction are set after the base constructor has run its own
            // defaults.
            OrderField = field;
            OrderType = order;
        }

        /// <summary> 构造对象
        /// <param name="reference">排序类示例</param>
        /// </summary>
        public TBrStudyInfoOrder(TBrStudyInfoOrder reference)
            : this()
        {
            // A null reference leaves whatever defaults the base constructor set, instead of
            // throwing.
            if (reference != null)
            {
                // Field and direction are copied by assignment; this order holds no other state of
                // its own.
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        /// <summary> 使用已序列化的数据初始化学习管理结构的新实例。
        /// <param name="info">包含序列化数据的SerializationInfo对象</param>
        /// <param name="context">包含的序列化数据的源</param>
        /// </summary>
        protected TBrStudyInfoOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        /// <summary> 复制当前实例
        /// <returns>实例副本</returns>  
        /// </summary>
        public override object Clone()
        {
            // Clone builds through the copy constructor, so only the field and direction carry
            // over to the copy.
            return new TBrStudyInfoOrder(this);
        }
    }
}
