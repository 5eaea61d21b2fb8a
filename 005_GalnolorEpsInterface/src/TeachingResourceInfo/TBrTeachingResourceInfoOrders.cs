/*
 * Keeps an ordered group of sort rules for teaching resource info fields. A group comes from a
 * params list of rules, from another group, or from serialized data, and Clone builds a new group
 * through the copy constructor. Rules passed to the params constructor are stored as given,
 * whereas the copy constructor stores each rule's Clone result.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeachingResourceInfo
{
    /// <summary>
    ///  教学资源排序组
    /// </summary>
    public class TBrTeachingResourceInfoOrders : TBoFieldOrders<BrTeachingResourceInfoField, TBrTeachingResourceInfoOrder>
    {
        #region Constructors

        /// <summary>
        ///  构造函数
        /// </summary>
        public TBrTeachingResourceInfoOrders()
            : base()
        {
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public TBrTeachingResourceInfoOrders(params TBrTeachingResourceInfoOrder[] orders)
            : this()
        {
            // A null array or a call with no arguments adds no rules; given rules keep their
            // argument order.
            if (orders != null)
                for (int i = 0; i < orders.Length; i++)
                    base.Add(orders[i]);
        }

        /// <summary>
        ///  构造函数
        /// </summary>
        public TBrTeachingResourceInfoOrders( TBrTeachingResourceInfoOrders reference )
            : this()
        {
            // A null source returns early, so the group stays empty.
            if (reference == null)
                return;

            // Walking by index keeps the source's order in the copy.
            for (int i=0;i<reference.Count;i++)
                this.Add( reference[i].Clone() as TBrTeachingResourceInfoOrder );
        }

        /// <summary>
        ///  序列化构造函数
        /// </summary>
        public TBrTeachingResourceInfoOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Operate Methods

        /// <summary>
        ///  实例复制函数
        /// </summary>
        public override object Clone()
        {
            return new TBrTeachingResourceInfoOrders(this);
        }

        #endregion
    }

}
