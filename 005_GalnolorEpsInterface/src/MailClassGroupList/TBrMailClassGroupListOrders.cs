/*
 * Keeps a list of TBrMailClassGroupListOrder sort entries over BrMailClassGroupListField, built on
 * TBoFieldOrders. It can be filled from an argument list, which adds the given order objects
 * themselves. It can also be copied from another collection, which adds a clone of each order.
 * Clone uses that second path.
 */
using System.Runtime.Serialization; 
using Galnolor.CoCommon; 
using Galnolor.CoBusiness; 

namespace Galnolor.EpsInterface.MailClassGroupList
{ 
	/// <summary> 
	/// 邮件班级分组名单排序集合。
	/// </summary> 
	public class TBrMailClassGroupListOrders : TBoFieldOrders<BrMailClassGroupListField, TBrMailClassGroupListOrder>
	{
		/// <summary>
		///		构造函数。
		/// </summary>
		public TBrMailClassGroupListOrders()
		{
		}

		/// <summary>
		///		构造函数。
		/// </summary>
		/// <param name="orders">作为排序定义集合来源数据的数组对象。</param>
		public TBrMailClassGroupListOrders(params TBrMailClassGroupListOrder[] orders) : this()
		{
			// A null array is skipped, and the collection stays empty.
			if (orders != null)
			{
				for (int i = 0; i < orders.Length; i++) Add(orders[i]);
			}
		}
		
		/// <summary>
		///		构造函数。
		/// </summary>
		/// <param name="reference">作为拷贝的来源集合对象。</param>
		public TBrMailClassGroupListOrders(TBrMailClassGroupListOrders reference) : this()
		{
			if (reference != null)
			{
				// Each source order is copied through its own Clone and cast back from object
				// before Add. The params constructor, by contrast, adds the passed instances
				// directly.
				for (int i = 0; i < reference.Count; i++) Add((TBrMailClassGroupListOrder)reference[i].Clone());
			}
		}

		/// <summary>
		///		序列化构造函数。
		/// </summary>
		public TBrMailClassGroupListOrders(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		///		创建当前集合的副本。
		/// </summary>
		public override object Clone()
		{
			return new TBrMailClassGroupListOrders(this);
		}
	} 
} 
