using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.StudentRewardPenalty
{
	/// <summary>
	/// @ClassName TBrStudentRewardPenaltyOrder
	/// @Summary:
	///     返回用的TBrStudentRewardPenalty一行数据类，对应排序数据库表m_brStudentRewardPenalty.
	/// @Description:
	///		返回用的TBrStudentRewardPenalty一行数据类，对应排序数据库表m_brStudentRewardPenalty
	/// </summary>
	public class TBrStudentRewardPenaltyOrder : TBoFieldOrder<BrStudentRewardPenaltyField>
	{
		#region Constructor
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrStudentRewardPenaltyOrder() : base(){}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="field">排序字段</param>
		/// <param name="order">排序方式</param>
		public TBrStudentRewardPenaltyOrder(BrStudentRewardPenaltyField field, BoOrderEnum order) : this()
		{
			// These assignments run after the base constructor, replacing any defaults it set.
			this.OrderField = field;
			this.OrderType = order;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">
		/// 参考用TBrStudentRewardPenaltyOrder对象
		/// </param>
		public TBrStudentRewardPenaltyOrder(TBrStudentRewardPenaltyOrder reference)
			: this()
		{
			// A null reference leaves the defaults in place instead of throwing.
			if (reference == null) return;
			// Copying both the field and the direction keeps the sort order identical to the
			// reference.
			this.OrderField = reference.OrderField;
			this.OrderType	= reference.OrderType;
		}
		#endregion

		#region Protected Constructor
		/// <summary>
		/// for serialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrStudentRewardPenaltyOrder(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion

		#region Public Methods
		/// <summary>
		/// Clone
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Returns a separate instance made through the copy constructor.
			return new TBrStudentRewardPenaltyOrder(this);
		}
		#endregion
	}
}
