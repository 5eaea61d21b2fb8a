/*
 * Holds BrTeacherPersonnelFamilyField values in a TBoFields list. It can be created empty, from a
 * params list, or as a copy. A copy, and Clone through it, is a new list object whose elements are
 * the same values added in source order, with no per-element cloning, unlike the record sets.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeacherPersonnel
{
    public class TBrTeacherPersonnelFamilyFields : TBoFields<BrTeacherPersonnelFamilyField>
    {
        public TBrTeacherPersonnelFamilyFields()
            : base()
        {
        }
        
        public TBrTeacherPersonnelFamilyFields(params BrTeacherPersonnelFamilyField[] fields)
            : this()
        {
            // A null array adds nothing. Calling with no arguments passes an empty array, and the
            // list stays empty.
            if(fields != null)
            {
                for(int c = 0; c < fields.Length; c++)
                    this.Add(fields[c]);
            }
        }
        
        public TBrTeacherPersonnelFamilyFields(TBrTeacherPersonnelFamilyFields reference)
            : this()
        {
            // A null reference leaves the new list empty.
            if(reference != null)
            {
                for(int c = 0; c < reference.Count; c++)
                    this.Add(reference[c]);
            }
        }
        
        protected TBrTeacherPersonnelFamilyFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        
        public override object Clone()
        {
            return new TBrTeacherPersonnelFamilyFields(this);
        }
    }
}
