/*
 * An ordered list of TBrNewsInformationOrder sort keys over BrNewsInformationField. Orders passed
 * to the params constructor are stored as given. The copy constructor, and therefore Clone, stores
 * a clone of each order instead, which gives the new list its own order objects rather than
 * sharing the source's.
 */
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.NewsInformation
{
    public class TBrNewsInformationOrders : TBoFieldOrders<BrNewsInformationField, TBrNewsInformationOrder>
    {
        /// <summary>
        /// 对象字段排序集合
        /// </summary>
        public TBrNewsInformationOrders()
            : base()
        {

        }

        /// <summary>
        /// 对象字段排序集合
        /// </summary>
        /// <param name="orders">指定的对象字段排序</param>
        public TBrNewsInformationOrders(params TBrNewsInformationOrder[] orders)
            : this()
        {
            if (orders != null)
            {
                // The array's orders themselves are added, so the caller and this list share those
                // objects.
                for (int i = 0; i < orders.Length; i++)
                    this.Add(orders[i]);
            }
        }

        /// <summary>
        /// 对象字段排序集合
        /// </summary>
        /// <param name="reference">指定的对象字段排序集合</param>
        public TBrNewsInformationOrders(TBrNewsInformationOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                    this.Add((TBrNewsInformationOrder)(reference[i].Clone()));
            }
        }

        /// <summary>
        /// This deserialization constructor is public here, and restoring the orders is left to the
        /// base constructor.
        /// </summary>
        public TBrNewsInformationOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        /// <summary>
        /// 获取对象字段排序集合的相同对象拷贝
        /// </summary>
        /// <returns>返回对象字段排序集合的相同对象拷贝</returns>
        public override object Clone()
        {
            return new TBrNewsInformationOrders(this);
        }
    }
}
