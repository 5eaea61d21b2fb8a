/*
 * Holds a sequence of mini class record info sort orders so that several sort fields can be
 * applied one after another. Entries are appended through the base Add in the order given, and
 * copying calls Clone on each entry.
 */
namespace Galnolor.EpsInterface.MiniClassRecordInfo
{
	using System;
	using System.Runtime.Serialization;
	using Galnolor.CoCommon;
	using Galnolor.CoBusiness;
	using Newtonsoft.Json;

	/// <summary>
	/// 微课录像信息的排序字段对象的封装
	/// </summary>
	[Serializable]
	public class TBrMiniClassRecordInfoOrders : TBoFieldOrders<BrMiniClassRecordInfoField, TBrMiniClassRecordInfoOrder> {
		 
		/// <summary>
		/// 默认构造函数。
		/// </summary>
		public TBrMiniClassRecordInfoOrders(){
		}

		/// <summary>
		/// 以初始值构造对象
		/// </summary>
		/// <param name="orders">排序参数的对象数组</param>
		public TBrMiniClassRecordInfoOrders(params TBrMiniClassRecordInfoOrder[] orders): this() {
			// A null array, such as an explicit null argument, yields an empty collection, and
			// elements are appended in array order.
			if (orders != null) {
				for (int i = 0; i < orders.Length; i++)
					base.Add(orders[i]);
			}
		}

		/// <summary>
		/// 复制构造函数。
		/// </summary>
		public TBrMiniClassRecordInfoOrders(TBrMiniClassRecordInfoOrders reference): this() {
			if(reference != null){
				// Each element is added as the result of its own Clone, cast back to the element
				// type.
				for (int i = 0; i < reference.Count; ++i)
			    	base.Add((TBrMiniClassRecordInfoOrder)reference[i].Clone());
			}
		}

		/// <summary>
		/// 构造函数。
		/// </summary>
		/// <param name="info">序列化信息。</param>
		/// <param name="context">二进制序列化上下文。</param>
		public TBrMiniClassRecordInfoOrders(
			SerializationInfo info, StreamingContext context): base(info, context) {
		}
		
		/// <summary>
		/// 克隆函数。
		/// </summary>
		/// <returns>返回根据当前对象引用构造的新对象。</returns>
		public override object Clone() {
			return new TBrMiniClassRecordInfoOrders(this);
		}	
	}
}
