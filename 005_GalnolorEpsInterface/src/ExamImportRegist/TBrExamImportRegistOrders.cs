/*
 * Collects exam import registration sort orders on the shared field-order base; copies made by
 * Clone or the copy constructor hold separately cloned orders, not the source's.
 */
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ExamImportRegist
{
	public class TBrExamImportRegistOrders : TBoFieldOrders<BrExamImportRegistField, TBrExamImportRegistOrder>
	{
		public TBrExamImportRegistOrders() : base()
		{
        }

        public TBrExamImportRegistOrders(params TBrExamImportRegistOrder[] orders)
            : this()
        {
			// Passing no orders or a null array leaves the collection empty.
			if ( orders != null ) 
			{
				for ( int i = 0; i < orders.Length; i++ )
					this.Add(orders[i]);
			}
        }

        public TBrExamImportRegistOrders( TBrExamImportRegistOrders reference ) : this()
		{
			if ( reference != null ) 
			{
				// Each element is cast to TCoExchangeable to reach its Clone, then back to the
				// order type.
				for ( int i = 0; i < reference.Count; i++ )
					this.Add((TBrExamImportRegistOrder) ((TCoExchangeable) reference[i]).Clone());
			}
		}

		public TBrExamImportRegistOrders(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public override object Clone()
		{
			return new TBrExamImportRegistOrders(this);
		}
	}
}
