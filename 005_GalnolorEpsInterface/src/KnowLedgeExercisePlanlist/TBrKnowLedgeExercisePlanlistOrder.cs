using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.KnowLedgeExercisePlanlist
{
	/// <summary>
	/// KnowLedgeExercisePlanlist排序字段类
	/// </summary>
	public class TBrKnowLedgeExercisePlanlistOrder : TBoFieldOrder<BrKnowLedgeExercisePlanlistField>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrKnowLedgeExercisePlanlistOrder()
		: base()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="field">需要指定字段名称的暑假知识能力提升训练计划列表字段</param>
		/// <param name="order">排序类型</param>
		public TBrKnowLedgeExercisePlanlistOrder(BrKnowLedgeExercisePlanlistField field, BoOrderEnum order)
		{
			// The base constructor runs implicitly before the field and sort type are assigned.
			OrderField = field;
			OrderType = order;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">需要克隆的排序字段</param>
		public TBrKnowLedgeExercisePlanlistOrder(TBrKnowLedgeExercisePlanlistOrder reference)
		: this()
		{
		    // A null reference keeps the defaults from the parameterless constructor instead of
		    // throwing.
		    if (reference != null)
		    {
		        // Only the field and the sort type are copied; other base state keeps its default.
		        OrderField = reference.OrderField;
		        OrderType = reference.OrderType;
		    }
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info">序列化对象信息</param>
		/// <param name="context">序列化上下文信息</param>
		protected TBrKnowLedgeExercisePlanlistOrder(SerializationInfo info, StreamingContext context)
		: base(info, context)
		{
		}

		#region IBoCloneable
		/// <summary>
		/// 克隆当前对象
		/// </summary>
		public override object Clone()
		{
			// The clone carries only what the copy constructor copies, namely the field and the
			// sort type.
			return new TBrKnowLedgeExercisePlanlistOrder(this);
		}
		#endregion
	}
}
