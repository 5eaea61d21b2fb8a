using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ServiceConfig
{
	/// <summary>
	/// Sort criterion for service settings; the field enum and direction are held by the base
	/// class, which this type only constructs and clones.
	/// </summary>
	[System.Serializable]
	public class TBrServiceConfigOrder : TBoFieldOrder < BrServiceConfigField >
	{
		/// <summary>
		///     Initializes a new instance of the <see cref="T:Galnolor.EpsInterface.ServiceConfig.TBrServiceConfigOrder" />
		///     class.
		/// </summary>
		public TBrServiceConfigOrder() : base()
		{
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="T:Galnolor.EpsInterface.ServiceConfig.TBrServiceConfigOrder" />
		///     class.
		/// </summary>
		/// <param name="field">数据排序字段</param>
		/// <param name="order">数据排序方式</param>
		public TBrServiceConfigOrder(BrServiceConfigField field,
			BoOrderEnum order)
		{
			OrderField = field;
			OrderType = order;
		}

		/// <summary>
		///     Initializes a new instance of the <see cref="T:Galnolor.EpsInterface.ServiceConfig.TBrServiceConfigOrder" />
		///     class.
		/// </summary>
		/// <param name="reference">被克隆的对象</param>
		public TBrServiceConfigOrder(TBrServiceConfigOrder reference) : this()
		{
			// A null reference leaves the base defaults from the parameterless constructor instead
			// of throwing.
			if (reference != null)
			{
				OrderField = reference.OrderField;
				OrderType = reference.OrderType;
			}
		}

		/// <summary>
		///     Initializes a new instance of the TBrServiceConfigOrder class with serialized data.
		/// </summary>
		/// <param name="info">
		///     The <see cref="T:System.Runtime.Serialization.SerializationInfo" />  that holds the serialized object
		///     data.
		/// </param>
		/// <param name="context">The <see cref="T:System.Runtime.Serialization.StreamingContext" /> that contains contextual information about the source or destination.</param>
		protected TBrServiceConfigOrder(SerializationInfo info,
			StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		///     创建当前实例的副本.
		/// </summary>
		/// <returns>副本实例.</returns>
		public override object Clone()
		{
			// Clone goes through the copy constructor, so any state added to this class must also
			// be copied there or clones will lose it.
			return new TBrServiceConfigOrder(this);
		}
	}
}
