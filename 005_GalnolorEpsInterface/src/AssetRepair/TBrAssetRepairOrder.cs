using System.Data.Common;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

using System.Runtime.Serialization;


namespace Galnolor.EpsInterface.AssetRepair { 
	/// <summary>
	/// 资产送修表字段排序
	/// </summary>
	public class TBrAssetRepairOrder : TBoFieldOrder<BrAssetRepairField> 
	{
		
		#region 构造函数
		/// <summary>
		/// 当前类型构造函数
		/// </summary>
		public TBrAssetRepairOrder() : base()
		{
		}

		/// <summary>
		/// 当前类型构造函数
		/// </summary>
		/// <param name="field">排序字段</param>
		/// <param name="order">排序方式</param>
		public TBrAssetRepairOrder(BrAssetRepairField field, BoOrderEnum order) : this()
		{
			// Both values are set after the base constructor runs, overriding its defaults.
			this.OrderField = field;
			this.OrderType = order;
		}

		/// <summary>
		/// 当前类型构造函数
		/// </summary>
		/// <param name="reference">参考对象</param>
		public TBrAssetRepairOrder(TBrAssetRepairOrder reference) : this()
		{
			// A null reference keeps whatever defaults the base constructor set.
			if (reference != null)
			{
				// Field and direction are copied together, so the copy sorts the same way as the
				// source.
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;
			}
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">串行化上下文</param>
		protected TBrAssetRepairOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// 产生当前对象克隆
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Clone builds a new order through the copy constructor, so later changes to either
			// object stay separate.
			return new TBrAssetRepairOrder(this);
		}
		#endregion


	}
}
