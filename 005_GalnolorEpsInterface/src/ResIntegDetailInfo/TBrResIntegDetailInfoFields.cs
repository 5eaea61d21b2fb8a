/*
 * Holds a list of integration detail info fields. The list can be filled from an argument list,
 * copied from another list or restored from serialized data. Clone works through the copy
 * constructor.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ResIntegDetailInfo
{
    public class TBrResIntegDetailInfoFields : TBoFields<BrResIntegDetailInfoField>
    {
        public TBrResIntegDetailInfoFields() : base() { }

        /// <summary>
        /// Fields keep the sequence in which they are passed. A null array adds nothing, so the
        /// list stays empty.
        /// </summary>
        public TBrResIntegDetailInfoFields(params BrResIntegDetailInfoField[] fields)
            : this()
        {
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    Add(fields[i]);
            }
        }

        /// <summary>
        /// Each source entry is added directly rather than cloned. A null reference gives an empty
        /// list rather than an exception.
        /// </summary>
        public TBrResIntegDetailInfoFields(TBrResIntegDetailInfoFields reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                    Add(reference[i]);
            }
        }

        protected TBrResIntegDetailInfoFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        public override object Clone()
        {
            return new TBrResIntegDetailInfoFields(this);
        }
    }
}
