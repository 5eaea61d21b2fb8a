/*
 * A single sort setting for BrOnlineExaminationInfoField on TBoFieldOrder, where OrderField names
 * the column and OrderType gives the BoOrderEnum direction. Instances come from the
 * field-and-direction constructor, the copy constructor, or serialization data passed to the base.
 * Clone returns a new object built by the copy constructor.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.OnlineExaminationInfo
{
    /// <summary>
    /// 在线考试关系表
    /// </summary>
    public class TBrOnlineExaminationInfoOrder : TBoFieldOrder<BrOnlineExaminationInfoField>
    {
        /// <summary>
        /// 构建一个<see cref="TBrOnlineExaminationInfoOrder"/>实体对象。
        /// </summary>
        public TBrOnlineExaminationInfoOrder()
            : base()
        { }
        /// <summary>
        /// 构建一个<see cref="TBrOnlineExaminationInfoOrder"/>实体对象。
        /// </summary>
        /// <param name="field">排序字段</param>
        /// <param name="order">排序类型</param>
        public TBrOnlineExaminationInfoOrder(BrOnlineExaminationInfoField field, BoOrderEnum order)
            : base()
        {
            // The body runs after base(), so these two assignments override any defaults the base
            // sets, and neither argument is checked first.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 以TBrOnlineExaminationInfoOrder克隆初始化一个<see cref="TBrOnlineExaminationInfoOrder"/>对象。
        /// </summary>
        /// <param name="reference">需要克隆的TBrOnlineExaminationInfoOrder对象。</param>
        public TBrOnlineExaminationInfoOrder(TBrOnlineExaminationInfoOrder reference)
            : this()
        {
            // A null reference is not an error here; the result is the default order from this().
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 在反射(远程传输)下构建一个<see cref="TBrOnlineExaminationInfoOrder"/>对象。
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">流文本</param>
        protected TBrOnlineExaminationInfoOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// 克隆当前<see cref="TBrOnlineExaminationInfoOrder"/>对象。
        /// </summary>
        /// <returns>克隆的<see cref="TBrOnlineExaminationInfoOrder"/>对象。</returns>
        public override object Clone()
        {
            // The copy constructor reads only OrderField and OrderType, so those two values are
            // all the clone takes from this instance.
            return new TBrOnlineExaminationInfoOrder(this);
        }
    }
}
