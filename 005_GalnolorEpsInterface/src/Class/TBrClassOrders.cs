/*
 * Holds an ordered list of TBrClassOrder sort entries for the class table, built empty, from a
 * params array, or as a copy of another list. Clone goes through the copy constructor, so every
 * entry in the result is its own clone and no entry is shared with the source list.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
namespace Galnolor.EpsInterface.Class
{
    /// <summary>
    /// 描述: 班级信息表的排序集类
    /// </summary>
    public class TBrClassOrders : TBoFieldOrders<BrClassField, TBrClassOrder>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrClassOrders() { }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="orders">TBrClassOrder数组</param>
        public TBrClassOrders(params TBrClassOrder[] orders)
            : this()
        {
            // Passing null for the array leaves the list empty instead of throwing.
            if (orders != null)
            {
                // Entries are added in array order, so the first order given becomes the first
                // entry in the list.
                for (int i = 0; i < orders.Length; i++)
                    this.Add(orders[i]);
            }
        }
        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference">描述</param>
        public TBrClassOrders(TBrClassOrders reference)
            : this()
        {
            // Copying from null gives an empty list.
            if (reference == null) return;
            // Each entry is cloned, so changing an entry in the copy leaves the source list
            // untouched.
            for (int i = 0; i < reference.Count; i++)
                this.Add((TBrClassOrder)reference[i].Clone());
        }
        /// <summary>
        /// 反序列化函数
        /// </summary>
        /// <param name="info">序列化信息对象</param>
        /// <param name="context">序列化流上下文对象</param>
        public TBrClassOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
        /// <summary>
        /// 克隆当前实例
        /// </summary>
        /// <returns>克隆后的实例</returns>
        public override object Clone()
        {
            // The copy constructor does the work, giving an independent list with cloned entries.
            return new TBrClassOrders(this);
        }

    }
}
