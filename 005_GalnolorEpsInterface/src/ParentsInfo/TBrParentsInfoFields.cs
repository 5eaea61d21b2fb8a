/*
 * Holds a list of parents-info fields in insertion order; Clone returns a new, separate list
 * through the copy constructor, holding the same field values in the same sequence.
 */
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ParentsInfo
{
    public class TBrParentsInfoFields : Galnolor.CoBusiness.TBoFields<BrParentsInfoField>
    {
        public TBrParentsInfoFields() : base() { }
        /// <summary>
        /// Passing null, or no arguments at all, yields an empty list.
        /// </summary>
        public TBrParentsInfoFields(params BrParentsInfoField[] fields)
        {
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    Add(fields[i]);
            }
        }
        public TBrParentsInfoFields(TBrParentsInfoFields reference)
        {
            if (reference != null)
            {
                // Entries are added without cloning, and a null reference gives an empty list.
                for (int i = 0; i < reference.Count; i++)
                    Add(reference[i]);
            }
        }
        
        protected TBrParentsInfoFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrParentsInfoFields(this);
        }
    }
}
