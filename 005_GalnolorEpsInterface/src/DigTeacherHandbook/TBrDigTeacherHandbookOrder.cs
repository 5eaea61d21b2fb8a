using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
namespace Galnolor.EpsInterface.DigTeacherHandbook
{
	/// <summary>
	/// TBrDigTeacherHandbookOrder 提供 排序方向之記錄的功能。
	///<para>功能項目：</para>
	///<para>１、欄位排序方向</para>
	///	<para>２、排列方式</para>
	///	<para>３、相關欄位繼承父類別。</para>
	public class TBrDigTeacherHandbookOrder : TBoFieldOrder<BrDigTeacherHandbookField>
	{
		/// <summary>
		/// new
		/// </summary>
		public TBrDigTeacherHandbookOrder() : base()
		{}

		/// <summary>
		/// new
		/// </summary>
		/// <param name="field"></param>
		/// <param name="order"></param>
		public TBrDigTeacherHandbookOrder(BrDigTeacherHandbookField field, BoOrderEnum order) : this()
		{
			// The field and direction passed in replace the defaults set by the parameterless
			// constructor.
			this.OrderField = field;
			this.OrderType = order;
		}

		/// <summary>
		/// new
		/// </summary>
		/// <param name="reference">v</param>
		public TBrDigTeacherHandbookOrder(TBrDigTeacherHandbookOrder reference) : this()
		{
			// A null reference leaves the base defaults in place, so copying null gives a default
			// order instead of throwing.
			if(reference == null) return;
			this.OrderField = reference.OrderField;
			this.OrderType = reference.OrderType;
		}

		#region  .Net Framework 自動產生的程式碼
		/// <summary>
		/// 在還原序列化期間必要的建構函式。
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrDigTeacherHandbookOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		#endregion
		/// <summary>
		/// Builds a new order through the copy constructor, carrying over this instance's field and
		/// direction.
		/// </summary>
		public override object Clone()
		{
			return new TBrDigTeacherHandbookOrder(this);
		}
	}
}
