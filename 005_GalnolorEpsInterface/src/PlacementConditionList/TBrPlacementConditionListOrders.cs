/*
 * Holds an ordered list of TBrPlacementConditionListOrder sort entries for
 * BrPlacementConditionListField. The list can be built from a params array or copied from another
 * list. Copying clones each entry, so Clone returns a list whose entries can be changed without
 * touching the source.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PlacementConditionList
{
	/// <summary>
	/// TBrPlacementConditionListOrders	派位条件设置列表信息数组
	/// </summary>
	[Serializable]
	public class TBrPlacementConditionListOrders : TBoFieldOrders<BrPlacementConditionListField, TBrPlacementConditionListOrder>
	{
		#region 公共方法

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrPlacementConditionListOrders() : base()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="orders"></param>
		public TBrPlacementConditionListOrders(params TBrPlacementConditionListOrder[] orders) : this()
		{
			// If null is passed explicitly for the params array, the list stays empty instead of
			// throwing.
			if (orders == null)
				return;
			
			// Entries are added in array order, so the first one passed ends up at index 0.
			for (int i=0; i<orders.Length; i++)
				Add(orders[i]);
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference"></param>
		public TBrPlacementConditionListOrders(TBrPlacementConditionListOrders reference) : this()
		{
			if (reference == null)
				return;
			
			// Each entry is cloned and cast back, so a later change to an order in either list
			// does not show up in the other.
			for (int i=0; i<reference.Count; i++)
				Add((TBrPlacementConditionListOrder)reference[i].Clone());
		}		

		#endregion

		#region ISerializable 成员

		public TBrPlacementConditionListOrders(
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
			// Because this goes through the copy constructor, the result is a deep copy of the
			// entries.
			return new TBrPlacementConditionListOrders(this);
		}
		#endregion
	}
}
