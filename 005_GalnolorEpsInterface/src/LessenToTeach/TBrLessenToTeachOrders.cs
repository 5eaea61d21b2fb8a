/*
 * Keeps a collection of sort units for BrLessenToTeachField, built on the generic order-list base
 * typed by that field type and TBrLessenToTeachOrder. It can start empty, take a params array,
 * copy another list, or be rebuilt by the public serialization constructor; Clone delegates to the
 * copy constructor.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;


using System.Runtime.Serialization;


namespace Galnolor.EpsInterface.LessenToTeach
{
    /// <summary>
    /// 排序列表
    /// </summary>
    public class TBrLessenToTeachOrders
        : TBoFieldOrders<BrLessenToTeachField, TBrLessenToTeachOrder>
    {
        /// <summary>
        /// 缺省构造
        /// </summary>
        public TBrLessenToTeachOrders()
            : base()
        {

        }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="orders">排序单元，以数组形式出现</param>
        public TBrLessenToTeachOrders(params TBrLessenToTeachOrder[] orders)
            : this()
        {
            // Null is tolerated and yields an empty list.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                {
                    // Add is called once per element in array order, so new(a, b) adds a, then b.
                    Add(orders[i]);
                }
            }
        }

        /// <summary>
        /// 拷贝构造
        /// </summary>
        /// <param name="reference">复制源</param>
        public TBrLessenToTeachOrders(TBrLessenToTeachOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    // Each unit is copied through its own Clone and cast with as, so the copy
                    // holds the objects Clone returns, not the source's units.
                    Add(reference[i].Clone() as TBrLessenToTeachOrder);
                }
            }
        }

        /// <summary>
        /// 克隆构造
        /// </summary>
        /// <param name="info">克隆内容</param>
        /// <param name="context">流上下文</param>
       public TBrLessenToTeachOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns>克隆得到的对象</returns>
        public override object Clone()
        {
            return new TBrLessenToTeachOrders(this);
        }

    }
}
