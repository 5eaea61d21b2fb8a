using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;


namespace Galnolor.EpsInterface.StudyGroup
{
	/// <summary>
	/// @ClassName TBrStudyGroupInfoOrders
	/// @Summary:
	///     TBrStudyGroupInfo对象集合
	/// @Description:
	///		TBrStudyGroupInfo对象集合
	/// </summary>
	public class TBrStudyGroupInfoOrders : TBoFieldOrders<BrStudyGroupInfoField, TBrStudyGroupInfoOrder>
	{
		#region Constructor
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrStudyGroupInfoOrders() : base()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrStudyGroupInfoOrders(params TBrStudyGroupInfoOrder[] orders) : this()
		{
			// A null params array yields an empty list.
			if (orders == null) return;
			for (int c = 0; c < orders.Length; c++)
			{
				// The orders are shared, not cloned, and they keep their array order, which sets
				// their sort priority.
				this.Add(orders[c]);
			}
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">
		/// 参考用TBrStudyGroupInfoOrders对象
		/// </param>
		public TBrStudyGroupInfoOrders(TBrStudyGroupInfoOrders reference)
			: this()
		{
			// A null reference gives an empty list.
			if (reference == null) return;
			for (int c = 0; c < reference.Count; c++)
			{
				// Cloning each order keeps the copy independent of the source list.
				this.Add((TBrStudyGroupInfoOrder)reference[c].Clone());
			}
		}
		#endregion

		#region Serialization Constructor
		/// <summary>
		/// for serialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public TBrStudyGroupInfoOrders(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		
		#region Public Methods
		/// <summary>
		/// Clone
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Returns a list of cloned orders.
			return new TBrStudyGroupInfoOrders(this);
		}
		#endregion

	}
}
