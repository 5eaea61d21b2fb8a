/*
 * Holds an ordered list of per-app template sort orders on top of TBoFieldOrders. It is filled
 * either from an argument list or by copying another collection. Clone goes through the copy
 * constructor, which clones each order, so the new collection and its source share no order
 * objects.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PerAppTemplate
{
	/// <summary>
	/// 个人应用模板排序方式集合
	/// </summary>
	public class TBrPerAppTemplateOrders : TBoFieldOrders<BrPerAppTemplateField, TBrPerAppTemplateOrder>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrPerAppTemplateOrders() 
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="orders">个人应用模板排序方式</param>
		public TBrPerAppTemplateOrders(params TBrPerAppTemplateOrder[] orders) : this()
		{
            // A null array, as when null is passed explicitly, leaves the collection empty instead
            // of throwing.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                {
                    Add(orders[i]);
                }
            }
		}

		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference">引用的对象</param>
		public TBrPerAppTemplateOrders(TBrPerAppTemplateOrders reference) : this()
		{
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    // Each element is cloned and cast back, so later edits to an order in one
                    // collection don't show up in the other.
                    Add((TBrPerAppTemplateOrder)reference[i].Clone());
                }
            }
		}

        /// <summary>
        /// 序列化构造函数
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">流上下文环境</param>
        public TBrPerAppTemplateOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

		/// <summary>
		/// 克隆
		/// </summary>
		/// <returns>克隆出的对象</returns>
		public override object Clone()
		{
			return new TBrPerAppTemplateOrders(this);
		}	
	}
}
