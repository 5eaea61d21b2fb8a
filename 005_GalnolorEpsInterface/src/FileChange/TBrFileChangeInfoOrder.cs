/*
 * Describes a sort over BrFileChangeInfo data as one field plus a direction, stored in the
 * OrderField and OrderType members inherited from TBoFieldOrder. An instance can be built empty,
 * from a field and direction, from another instance, or by the serialization constructor, which
 * leaves all restoring to the base. Clone goes through the copy constructor.
 */
using Galnolor.CoBusiness;
using System;
using System.Runtime.Serialization;//ISerializable項目
namespace Galnolor.EpsInterface.FileChange
{
    /// <summary>
    /// BrFileChangeInfo排序
    /// </summary>
    [Serializable]
    public class TBrFileChangeInfoOrder : TBoFieldOrder<BrFileChangeInfoField>
    {
        /// <summary>
        /// 初始化
        /// </summary>
        public TBrFileChangeInfoOrder()
            : base()
        {
        }
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="field"></param>
        /// <param name="order"></param>
        public TBrFileChangeInfoOrder(BrFileChangeInfoField field, BoOrderEnum order)
            : this()
        {
            OrderField = field;
            OrderType = order;
        }
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="reference"></param>
        public TBrFileChangeInfoOrder(TBrFileChangeInfoOrder reference)
            : this()
        {
            // Comparing through object checks the reference only; with a null source, OrderField
            // and OrderType keep whatever the parameterless base constructor set.
            if ((object)reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }
        /// <summary>
        /// 序列化
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrFileChangeInfoOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        /// <summary>
        /// 複製
        /// </summary>
        /// <returns></returns>
        public override Object Clone()
        {
            return new TBrFileChangeInfoOrder(this);
        }
    }
}
