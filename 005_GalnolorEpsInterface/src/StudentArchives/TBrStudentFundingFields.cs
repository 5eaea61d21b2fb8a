/*
 * Keeps a list of BrStudentFundingField values in a TBoFields base. The list can be built empty,
 * from an argument list, or as a copy of another list. Clone goes through the copy constructor, so
 * a clone is a new list that holds the same elements, added as they are and not cloned.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.StudentArchives
{
    public class TBrStudentFundingFields : TBoFields<BrStudentFundingField>
    {
        public TBrStudentFundingFields()
            : base()
        {
        }
        
        /// <summary>
        /// A null array adds nothing. Otherwise elements are added in argument order, so (a, b)
        /// puts a at index 0 and b at index 1.
        /// </summary>
        public TBrStudentFundingFields(params BrStudentFundingField[] fields)
            : this()
        {
            if(fields != null)
            {
                for(int c = 0; c < fields.Length; c++)
                    this.Add(fields[c]);
            }
        }
        
        public TBrStudentFundingFields(TBrStudentFundingFields reference)
            : this()
        {
            // A null reference gives an empty list rather than an exception.
            if(reference != null)
            {
                for(int c = 0; c < reference.Count; c++)
                    this.Add(reference[c]);
            }
        }
        
        protected TBrStudentFundingFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        
        public override object Clone()
        {
            return new TBrStudentFundingFields(this);
        }
    }
}
