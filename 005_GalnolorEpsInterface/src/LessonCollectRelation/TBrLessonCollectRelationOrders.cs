/*
 * Holds an ordered list of TBrLessonCollectRelationOrder entries on top of TBoFieldOrders. It can
 * be built empty, from a params array, or as a copy of another list, and Clone goes through that
 * copy constructor.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonCollectRelation
{
    public class TBrLessonCollectRelationOrders:TBoFieldOrders<BrLessonCollectRelationField,
			TBrLessonCollectRelationOrder>
	{
        public TBrLessonCollectRelationOrders()
            : base()
        {
		}

        public TBrLessonCollectRelationOrders(params TBrLessonCollectRelationOrder[] orders)
            : this()
        {
			// A null array leaves the list empty; otherwise entries are added in array order.
			if(orders != null) {
				for(int i=0;i<orders.Length;i++) this.Add(orders[i]);
			}
		}

        public TBrLessonCollectRelationOrders(TBrLessonCollectRelationOrders reference)
            : this()
        {
			if(reference != null) {
				// Each entry is cloned rather than shared with the source, and a null source
				// yields an empty list.
				for(int i=0;i<reference.Count;i++) this.Add(
					(TBrLessonCollectRelationOrder)(reference[i]).Clone());
			}
		}

        public TBrLessonCollectRelationOrders(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context) {
		}

        public override object Clone()
        {
            return new TBrLessonCollectRelationOrders(this);
        }
	}
}
