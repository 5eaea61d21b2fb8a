/*
 * Holds an ordered collection of course classroom info order entries keyed by course classroom
 * info fields. Instances come from an array, another collection, serialized data or nothing, and
 * Clone builds a copy whose entries are clones of the source's.
 */
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.CourseClassroomInfo
{
    public class TBrCourseClassroomInfoOrders : TBoFieldOrders<BrCourseClassroomInfoField, TBrCourseClassroomInfoOrder>
    {
        #region Constructors

        public TBrCourseClassroomInfoOrders()
        {
                       
        }

        public TBrCourseClassroomInfoOrders(params TBrCourseClassroomInfoOrder[] orders) : this()
        {
            if(orders != null)
            {
                // Entries are added as they are, in array order; a null array leaves the
                // collection empty.
                for(int I = 0; I<orders.Length; I = I + 1)
                    Add(orders[I]);
            }
        }

        public TBrCourseClassroomInfoOrders(TBrCourseClassroomInfoOrders reference) : this()
        {
            if(!ReferenceEquals(reference, null))
            {
                // Each entry is cloned and cast back to its order type, so the copy owns separate
                // order objects.
                for(int I = 0; I<reference.Count; I = I + 1)
                    Add((TBrCourseClassroomInfoOrder)reference[I].Clone());
            }
        }

        public TBrCourseClassroomInfoOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            
        }          

        #endregion

        #region Clone interface

        public override object Clone()
        {
            return new TBrCourseClassroomInfoOrders(this);
        }

        #endregion
    }
}
