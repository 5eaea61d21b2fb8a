/*
 * Collects exam-class sort orders on the shared field-order base; Clone goes through the copy
 * constructor, so a copy holds its own cloned orders rather than sharing the source's.
 */
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ExamClass
{
	public class TBrExamClassOrders : TBoFieldOrders<BrExamClassField, TBrExamClassOrder>
	{
		public TBrExamClassOrders() : base()
		{
        }

        public TBrExamClassOrders(params TBrExamClassOrder[] orders)
            : this()
        {
			// A null array gives an empty collection; otherwise orders are added in array order.
			if ( orders != null ) 
			{
				for ( int i = 0; i < orders.Length; i++ )
					this.Add(orders[i]);
			}
        }

        public TBrExamClassOrders( TBrExamClassOrders reference ) : this()
		{
			if ( reference != null ) 
			{
				for ( int i = 0; i < reference.Count; i++ )
					this.Add((TBrExamClassOrder) ((TCoExchangeable) reference[i]).Clone());
			}
		}

		public TBrExamClassOrders(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public override object Clone()
		{
			return new TBrExamClassOrders(this);
		}
	}
}
