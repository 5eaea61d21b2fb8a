using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Galnolor.EpsInterface.EmergencyUrgentEvent{
	/// <summary>
	/// 应急突发事项列表(排序字段)
	/// </summary>
	public class TBrEmergencyUrgentEventOrder : TBoFieldOrder<BrEmergencyUrgentEventField>{
		/// <summary>
		/// 无参构造函数
		/// </summary>
		public TBrEmergencyUrgentEventOrder():base(){}
		
		/// <summary>
		/// 有参构造函数
		/// </summary>
		/// <param name="field">字段</param>
		/// <param name="order">顺序</param>
		public TBrEmergencyUrgentEventOrder(BrEmergencyUrgentEventField field, BoOrderEnum order):this(){
			// The field and the sort direction are set together so the order is complete once
			// built.
			OrderField = field;
			OrderType = order;
		}
		
		/// <summary>
		/// 复制构造函数
		/// </summary>
		/// <param name="reference">引用的字段</param>
		public TBrEmergencyUrgentEventOrder(TBrEmergencyUrgentEventOrder reference):this(){
			// A null reference keeps the defaults from the parameterless constructor.
			if (reference == null) return;
			// Only the field and the direction are copied; the copy is a separate object with the
			// same sort settings.
			OrderField = reference.OrderField;
			OrderType = reference.OrderType;
		}
		
		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">序列化调度器</param>
		/// <param name="context">序列化参数</param>
		protected TBrEmergencyUrgentEventOrder(SerializationInfo info, StreamingContext context) : base(info, context){}
		
		/// <summary>
		/// 克隆方法
		/// </summary>
		/// <returns>克隆对象</returns>
		public override object Clone() {
			// Clone uses the copy constructor, so the result can be changed without touching this
			// order.
			return new TBrEmergencyUrgentEventOrder(this);
		}
		
		
	}
}
