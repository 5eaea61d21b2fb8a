/*
 * Represents one sort rule for teacher archive well records: a BrTeacherArchivesWellField paired
 * with a BoOrderEnum direction, both kept in the OrderField and OrderType members inherited from
 * TBoFieldOrder. Clone goes through the copy constructor, so a copy has the same field and
 * direction.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherArchives
{
    public class TBrTeacherArchivesWellOrder : TBoFieldOrder<BrTeacherArchivesWellField>
    {
        public TBrTeacherArchivesWellOrder()
        {
        }

        public TBrTeacherArchivesWellOrder(BrTeacherArchivesWellField field, BoOrderEnum order)
        {
            OrderField = field;
            OrderType = order;
        }

        public TBrTeacherArchivesWellOrder(TBrTeacherArchivesWellOrder reference)
            : this()
        {
            // A null reference leaves the order as the parameterless constructor set it.
            if (reference == null)
                return;
            OrderField = reference.OrderField;
            OrderType = reference.OrderType;
        }

        protected TBrTeacherArchivesWellOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrTeacherArchivesWellOrder(this);
        }
    }
}
