/*
 * Represents one sort entry: the BrPlacementScoreSectionField to order by and the BoOrderEnum
 * direction. It can be created empty, from a field and a direction, or as a copy of another entry.
 * Clone uses the copy path to produce a separate entry.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PlacementScoreSection
{
	/// <summary>
	/// 单个排序字段
	/// </summary>
	[Serializable]
	public class TBrPlacementScoreSectionOrder : TBoFieldOrder<BrPlacementScoreSectionField>
	{
		#region 公共方法
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrPlacementScoreSectionOrder() : base()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="field"></param>
		/// <param name="order"></param>
		public TBrPlacementScoreSectionOrder(BrPlacementScoreSectionField field, BoOrderEnum order)
		{
			// Both values are set after the implicit base constructor runs, so they replace any
			// defaults it assigns.
			OrderField = field;
			OrderType = order;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference"></param>
		public TBrPlacementScoreSectionOrder(TBrPlacementScoreSectionOrder reference) : this()
		{
			// With a null source, the entry keeps whatever the parameterless base constructor set
			// for field and direction.
			if (reference == null)
				return;
		
			// Only these two values make up an entry, so copying them is enough to reproduce it.
			OrderField = reference.OrderField;
			OrderType = reference.OrderType;
		}
		#endregion

		#region ISerializable 成员

		protected TBrPlacementScoreSectionOrder(
			SerializationInfo info, 
			StreamingContext context)
			: base(info, context)
		{
		}
		#endregion

		#region IBoObject 成员
		/// <summary>
		/// 克隆方法，实现接口 ICloneable
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Returns a separate entry holding the same field and direction, built through the
			// copy constructor.
			return new TBrPlacementScoreSectionOrder(this);
		}
		#endregion
	}
}
