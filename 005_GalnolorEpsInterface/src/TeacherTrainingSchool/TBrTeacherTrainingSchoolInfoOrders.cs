/*
 * Holds a list of sort orders for TBrTeacherTrainingSchoolInfo data, built from given order
 * objects, copied from another list, or restored by serialization. Clone goes through the copy
 * constructor, so each order in the new list is a clone rather than the same object.
 */
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;


namespace Galnolor.EpsInterface.TeacherTrainingSchool
{
	/// <summary>
	/// @ClassName TBrTeacherTrainingSchoolInfoOrders
	/// @Summary:
	///     TBrTeacherTrainingSchoolInfo对象集合
	/// @Description:
	///		TBrTeacherTrainingSchoolInfo对象集合
	/// </summary>
	public class TBrTeacherTrainingSchoolInfoOrders : TBoFieldOrders<BrTeacherTrainingSchoolInfoField, TBrTeacherTrainingSchoolInfoOrder>
	{
		#region Constructor
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrTeacherTrainingSchoolInfoOrders() : base()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrTeacherTrainingSchoolInfoOrders(params TBrTeacherTrainingSchoolInfoOrder[] orders) : this()
		{
			// A null array, such as an explicit null argument, leaves the list empty instead of
			// throwing.
			if (orders == null) return;
			for (int c = 0; c < orders.Length; c++)
			{
				// Unlike the copy constructor, the orders are added as passed, without calling
				// Clone.
				this.Add(orders[c]);
			}
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">
		/// 参考用TBrTeacherTrainingSchoolInfoOrders对象
		/// </param>
		public TBrTeacherTrainingSchoolInfoOrders(TBrTeacherTrainingSchoolInfoOrders reference)
			: this()
		{
			if (reference == null) return;
			for (int c = 0; c < reference.Count; c++)
			{
				// Cloning lets the copy and the source list change independently; the cast
				// requires each element's Clone to return a TBrTeacherTrainingSchoolInfoOrder.
				this.Add((TBrTeacherTrainingSchoolInfoOrder)reference[c].Clone());
			}
		}
		#endregion

		#region Serialization Constructor
		/// <summary>
		/// for serialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public TBrTeacherTrainingSchoolInfoOrders(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		
		#region Public Methods
		/// <summary>
		/// Clone
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			return new TBrTeacherTrainingSchoolInfoOrders(this);
		}
		#endregion

	}
}
