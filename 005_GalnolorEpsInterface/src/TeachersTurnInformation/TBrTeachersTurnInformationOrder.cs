using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeachersTurnInformation
{
	/// <summary>
	/// @ClassName TBrTeachersTurnInformationOrder
	/// @Summary:
	///     返回用的TBrTeachersTurnInformation一行数据类，对应排序数据库表m_brTeachersTurnInformation.
	/// @Description:
	///		返回用的TBrTeachersTurnInformation一行数据类，对应排序数据库表m_brTeachersTurnInformation
	/// </summary>
	public class TBrTeachersTurnInformationOrder : TBoFieldOrder<BrTeachersTurnInformationField>
	{
		#region Constructor
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrTeachersTurnInformationOrder() : base()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="field">排序字段</param>
		/// <param name="order">排序方式</param>
		public TBrTeachersTurnInformationOrder(BrTeachersTurnInformationField field, BoOrderEnum order) : this()
		{
			// Field and direction are set after the base constructor runs, so they replace
			// whatever defaults it assigns.
			this.OrderField = field;
			this.OrderType = order;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">
		/// 参考用TBrTeachersTurnInformationOrder对象
		/// </param>
		public TBrTeachersTurnInformationOrder(TBrTeachersTurnInformationOrder reference)
			: this()
		{
			// A null reference leaves the base defaults in place rather than throwing.
			if (reference == null) return;
			// Both values are copied, so the new order sorts the same way as the reference and
			// stays separate from it.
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
		protected TBrTeachersTurnInformationOrder(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion

		#region Public Methods
		/// <summary>
		/// Clone
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Clone builds a new instance through the copy constructor, so the result can be
			// changed without affecting this order.
			return new TBrTeachersTurnInformationOrder(this);
		}
		#endregion
	}
}
