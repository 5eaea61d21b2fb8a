using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherPersonnel
{
	/// <summary>
	/// @ClassName TBrTeacherPersonnelInperOutPostOrder
	/// @Summary:
	///     返回用的TBrTeacherPersonnelInperOutPost一行数据类，对应排序数据库表m_brTeacherPersonnelInperOutPost.
	/// @Description:
	///		返回用的TBrTeacherPersonnelInperOutPost一行数据类，对应排序数据库表m_brTeacherPersonnelInperOutPost
	/// </summary>
	public class TBrTeacherPersonnelInperOutPostOrder : TBoFieldOrder<BrTeacherPersonnelInperOutPostField>
	{
		#region Constructor
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrTeacherPersonnelInperOutPostOrder() : base()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="field">排序字段</param>
		/// <param name="order">排序方式</param>
		public TBrTeacherPersonnelInperOutPostOrder(BrTeacherPersonnelInperOutPostField field, BoOrderEnum order) : this()
		{
			// Field and direction are assigned after the base constructor runs, so these values
			// replace its defaults.
			this.OrderField = field;
			this.OrderType = order;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">
		/// 参考用TBrTeacherPersonnelInperOutPostOrder对象
		/// </param>
		public TBrTeacherPersonnelInperOutPostOrder(TBrTeacherPersonnelInperOutPostOrder reference)
			: this()
		{
			// A null reference keeps the base defaults and does not throw.
			if (reference == null) return;
			// Copies both the sort field and its direction, so the new instance sorts identically
			// to the reference.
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
		protected TBrTeacherPersonnelInperOutPostOrder(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion

		#region Public Methods
		/// <summary>
		/// Clone
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Clone goes through the copy constructor, so the caller gets a separate instance.
			return new TBrTeacherPersonnelInperOutPostOrder(this);
		}
		#endregion
	}
}
