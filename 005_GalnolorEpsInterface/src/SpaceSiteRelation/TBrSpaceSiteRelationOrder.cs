using System.Runtime.Serialization;
using System.Xml.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;


namespace Galnolor.EpsInterface.SpaceSiteRelation
{
	#region 按 BrSpaceSiteRelation 字段序，以严格的强类型的方式定义静态排序类型。
	/// <summary>
	/// BrSpaceSiteRelation 排序 的摘要说明。
	/// </summary>
	public class TBrSpaceSiteRelationOrder:TBoFieldOrder<BrSpaceSiteRelationField>
	{
		#region 构造函数
		/// <summary>
		/// SpaceSiteRelation排序 构造函数
		/// </summary>
		public TBrSpaceSiteRelationOrder()
			:base()
		{
		}
		/// <summary>
		/// SpaceSiteRelation排序 构造函数
		/// </summary>
		public TBrSpaceSiteRelationOrder(BrSpaceSiteRelationField field, BoOrderEnum order)
            : base()
		{
			// The field and direction are set after the base constructor runs, so they replace
			// whatever defaults the base assigns.
			this.OrderField = field;
			this.OrderType = order;
		}
		/// <summary>
		///  空间站点配置相关性排序 构造函数
		/// </summary>
		/// <param name="reference"> 空间站点相关性排序 数据源。</param>
		public TBrSpaceSiteRelationOrder(TBrSpaceSiteRelationOrder reference)
			:this()
		{
			// A null source leaves the base defaults in place, so Clone of a null reference never
			// throws here.
			if (reference != null)
			{
				// Only the field and direction are copied; these two values are the whole state
				// this class adds.
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;
			}
		}
		#endregion

		#region 序列化/反序列化构造函数
		/// <summary>
		/// 提供序列化所需要的构造函数。
		/// </summary>
		/// <param name="info"> 一个 System.Runtime.Serialization.SerializationInfo，它保存了序列化所需要的信息。</param>
		/// <param name="context"> 一个 System.Runtime.Serialization.StreamingContext，它包含了序列化流的源与目标的信息。</param>
		protected TBrSpaceSiteRelationOrder(SerializationInfo info, StreamingContext context)
			:base(info, context)
		{
		}
		#endregion
		#region ICoCloneable 成员
		/// <summary>
		/// 克隆一个当前排序的新拷贝。
		/// </summary>
		/// <returns>返回当前排序的拷贝。</returns>
		public override object Clone()
		{
			// The copy is independent, so changing the clone's OrderField or OrderType does not
			// change this instance.
			return new TBrSpaceSiteRelationOrder(this);
		}
		#endregion
	}
	#endregion
}
