/*
 * Sort spec pairing one BrTeacherArchivesHonorField with a BoOrderEnum direction. It is built from
 * those values, copied from another spec or restored by deserialization, and Clone produces a
 * separate object through the copy constructor.
 */
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.TeacherArchives
{
    public class TBrTeacherArchivesHonorOrder : TBoFieldOrder<BrTeacherArchivesHonorField>
    {
        public TBrTeacherArchivesHonorOrder()
            : base()
        {
        }

        public TBrTeacherArchivesHonorOrder(BrTeacherArchivesHonorField field, BoOrderEnum order)
            : base()
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// Copies the field and the direction together. A null reference keeps the defaults from
        /// the parameterless base constructor.
        /// </summary>
        public TBrTeacherArchivesHonorOrder(TBrTeacherArchivesHonorOrder reference)
            : this()
        {
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// Serialization constructor; restoring state is left entirely to the base class.
        /// </summary>
        protected TBrTeacherArchivesHonorOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        public override object Clone()
        {
            return new TBrTeacherArchivesHonorOrder(this);
        }
    }
}
