/*
 * Builds a list of BrHomeWorkAssignField entries from arguments, from another instance, or from
 * serialized data. Clone delegates to the copy constructor.
 */
namespace Galnolor.EpsInterface.HomeWorkAssign
{
    using System.Runtime.Serialization;
    using Galnolor.CoBusiness;

    public class TBrHomeWorkAssignFields : TBoFields<BrHomeWorkAssignField>
    {
        public TBrHomeWorkAssignFields()
        {
        }

        public TBrHomeWorkAssignFields(params BrHomeWorkAssignField[] fields)
            : this()
        {
            // An explicit null argument is treated like no arguments.
            if (fields != null)
            {
                for (int index = 0; index < fields.Length; index++)
                {
                    Add(fields[index]);
                }
            }
        }

        public TBrHomeWorkAssignFields(TBrHomeWorkAssignFields reference)
            : this()
        {
            if (reference != null)
            {
                for (int index = 0; index < reference.Count; index++)
                {
                    // Copies each entry as-is; for two entries x and y, the new list holds x then
                    // y in the same order.
                    Add(reference[index]);
                }
            }
        }

        protected TBrHomeWorkAssignFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            // Separate instance, filled by the copy constructor.
            return new TBrHomeWorkAssignFields(this);
        }
    }
}
