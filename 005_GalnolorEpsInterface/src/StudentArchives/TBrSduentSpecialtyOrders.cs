/*
 * Keeps TBrSduentSpecialtyOrder entries over BrSduentSpecialtyField in the order they are added.
 * The copy constructor behind Clone adds a clone of each source entry, so the copies can change
 * independently of the originals.
 */
namespace Galnolor.EpsInterface.StudentArchives
{
	using System.Runtime.Serialization;
	using Galnolor.CoCommon;
	using Galnolor.CoBusiness;

	public class TBrSduentSpecialtyOrders : TBoFieldOrders<BrSduentSpecialtyField, TBrSduentSpecialtyOrder>
	{
		//构造函数
		public TBrSduentSpecialtyOrders ()
			: base ()
		{
		}
		public TBrSduentSpecialtyOrders (params TBrSduentSpecialtyOrder[] orders)
			: this ()
		{
			// 检查参数
			if ( orders != null )
			{
				// Arguments are appended first to last; a null array adds nothing.
				for (int i = 0; i < orders.Length; ++i)
					this.Add(orders[i]);
			}
		}
		public TBrSduentSpecialtyOrders (TBrSduentSpecialtyOrders reference)
			: this ()
		{
			// 检查参数
			if ( reference != null )
			{
				for (int i = 0; i < reference.Count; ++i)
					this.Add((TBrSduentSpecialtyOrder)reference[i].Clone());
			}
		}

		//序列化支持
        public TBrSduentSpecialtyOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }

		//克隆
		public override object Clone ()
		{
			return new TBrSduentSpecialtyOrders(this);
		}
	}
}
