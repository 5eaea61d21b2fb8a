/*
 * Pairs one BrResplaTempvideoresField with a BoOrderEnum direction through the inherited
 * OrderField and OrderType properties. Clone copies both into a new instance via the copy
 * constructor, and a null reference there leaves the base defaults in place.
 */
namespace Galnolor.EpsInterface.ResplaTempvideores
{
	using System.Runtime.Serialization;
	using Galnolor.CoCommon;
	using Galnolor.CoBusiness;

	[System.Serializable]
	public class TBrResplaTempvideoresOrder : TBoFieldOrder<BrResplaTempvideoresField>
	{
		//构造函数
		public TBrResplaTempvideoresOrder ()
			: base ()
		{
		}
		/// <summary>
		/// This constructor skips this() but still runs the parameterless base constructor before
		/// setting both values.
		/// </summary>
		public TBrResplaTempvideoresOrder (BrResplaTempvideoresField field, BoOrderEnum order)
		{
			this.OrderField = field;
			this.OrderType = order;
		}
		public TBrResplaTempvideoresOrder (TBrResplaTempvideoresOrder reference)
			: this ()
		{
			// 检查参数
			if ( reference != null )
			{
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;
			}
		}

		//序列化支持
        protected TBrResplaTempvideoresOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }

		//克隆
		public override object Clone ()
		{
			return new TBrResplaTempvideoresOrder(this);
		}
	}
}
