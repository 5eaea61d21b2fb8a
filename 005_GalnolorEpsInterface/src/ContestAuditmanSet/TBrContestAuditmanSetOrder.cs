using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ContestAuditmanSet
{
	/// <summary>
	/// 比赛设置
	/// </summary>
	public class TBrContestAuditmanSetOrder
		: Galnolor.CoBusiness.TBoFieldOrder<BrContestAuditmanSetField>
	{
		/// <summary>
		///构造函数
		/// </summary>
		public TBrContestAuditmanSetOrder()
		{
		}
		/// <summary>
		///构造函数
		/// </summary>
		/// <param name="field">字段</param>
		/// <param name="order">顺序</param>
		public TBrContestAuditmanSetOrder(BrContestAuditmanSetField field, Galnolor.CoBusiness.BoOrderEnum order)
		{
			base.OrderField = field;
			base.OrderType = order;
		}

		/// <summary>
		///构造函数
		/// </summary>
		/// <param name="reference">关联对象</param>
		public TBrContestAuditmanSetOrder(TBrContestAuditmanSetOrder reference)
			: this()
		{
			// A null reference leaves the order at whatever the parameterless constructor set, so
			// cloning from null yields a blank order rather than throwing.
			if (reference != null)
			{
				// Field and direction are copied as values, so changing the copy later never
				// changes the source order.
				base.OrderField = reference.OrderField;
				base.OrderType = reference.OrderType;
			}
		}

		/// <summary>
		///构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">上下文信息</param>
		protected TBrContestAuditmanSetOrder(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#region ICoCloneable Members

		/// <summary>
		/// 克隆对象集
		/// </summary>
		/// <returns>克隆后的对象集</returns>
		public override object Clone()
		{
			// Goes through the copy constructor so a clone keeps both the sort field and the sort
			// direction.
			return new TBrContestAuditmanSetOrder(this);
		}
		#endregion
	}
}
