using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ClassroomCertificate
{
	/// <summary>
	/// 教师资格证
	/// </summary>
	public class TBrClassroomCertificateOrders
		: Galnolor.CoBusiness.TBoFieldOrders<BrClassroomCertificateField, TBrClassroomCertificateOrder>
	{
		/// <summary>
		///构造函数
		/// </summary>
		public TBrClassroomCertificateOrders()
		{
		}
		
		/// <summary>
		///构造函数
		///</summary>
		/// <param name="orders">字段集</param>
		public TBrClassroomCertificateOrders(params TBrClassroomCertificateOrder[] orders)
			: this()
		{
			if (orders != null)
			{
				// The given orders are stored as they are, not cloned, so later changes to those
				// objects show up in this list.
				for (int  i = 0; i < orders.Length;  i++) this.Add(orders[ i ]);
			}
		}

		/// <summary>
		///构造函数
		/// </summary>
		/// <param name="reference">关联对象</param>
		public TBrClassroomCertificateOrders(TBrClassroomCertificateOrders reference)
			: this()
		{
			if (reference != null)
			{
				// Each order is cloned, so sort settings changed on the copy do not leak back; the
				// cast throws if an entry's Clone returns another type.
				for (int i = 0; i < reference.Count; i++) this.Add((TBrClassroomCertificateOrder)reference[i].Clone());
			}
		}

		/// <summary>
		///构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">上下文信息</param>
		public TBrClassroomCertificateOrders(SerializationInfo info, StreamingContext context)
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
			return new TBrClassroomCertificateOrders(this);
		}

		#endregion
	}
}
