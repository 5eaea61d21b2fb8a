/*
 * Holds a collection of BrWorkAccessUseApplicationField values, which can start empty, take fields
 * from an argument list, or copy another instance entry by entry. Clone relies on that copy
 * constructor, and the serialization constructor hands restoration to the base type.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WorkAccessUseApplication
{
    public class TBrWorkAccessUseApplicationFields : TBoFields<BrWorkAccessUseApplicationField>
    {
        #region Constructors
        public TBrWorkAccessUseApplicationFields()
        {
        }

        public TBrWorkAccessUseApplicationFields(params BrWorkAccessUseApplicationField[] fields)
            : this()
        {
            // A call with no arguments gives an empty array and an explicit null is skipped, so
            // both produce an empty collection.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                {
                    Add(fields[i]);
                }
            }
        }

        public TBrWorkAccessUseApplicationFields(TBrWorkAccessUseApplicationFields reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    Add(reference[i]);
                }
            }
        }

        protected TBrWorkAccessUseApplicationFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        public override object Clone()
        {
            return new TBrWorkAccessUseApplicationFields(this);
        }
    }
}
