/*
 * Holds a list of TBrDataIPConfigOrder sort entries for BrDataIPConfigField columns, created
 * empty, from a params array, or as a copy of another list. The copy adds a clone of every source
 * entry rather than the entry itself, and Clone builds its result through that copy constructor.
 */
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.DataCenter.DataIPConfig
{
    /// <summary>
    /// TBrDataIPConfigOrders
    /// </summary>
    public class TBrDataIPConfigOrders : Galnolor.CoBusiness.TBoFieldOrders<BrDataIPConfigField, TBrDataIPConfigOrder>
    {
        /// <summary>
        /// 缺省构造函数
        /// </summary>
        public TBrDataIPConfigOrders()
            : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="orders">单变量</param>
        public TBrDataIPConfigOrders(params TBrDataIPConfigOrder[] orders): this()
        {
            // A null array leaves the list empty; entries keep the order in which they were
            // passed.
            if(orders != null)
            {
                for(int i = 0; i < orders.Length; ++ i) Add(orders[i]);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">对象引用</param>
        public TBrDataIPConfigOrders(TBrDataIPConfigOrders reference) : this()
        {
            if(reference != null)
            {
                // Each entry is cloned before it is added, one per source index, so the source's
                // order is kept.
                for(int i = 0; i < reference.Count; ++ i) Add((TBrDataIPConfigOrder)(reference[i].Clone()));
            }
        }

        /// <summary>
        /// SERIALIZATION INTERNAL USING
        /// </summary>
        public TBrDataIPConfigOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrDataIPConfigOrders(this);
        }
    }
}
