/*
 * Holds a list of BrStudentGraduateInfoField values for student graduate info, built on TBoFields.
 * A list is built empty, from a params array, from another list, or from serialized data, and
 * Clone copies it through the copy constructor.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
namespace Galnolor.EpsInterface.StudentGraduateInfo
{
    public class TBrStudentGraduateInfoFields: TBoFields<BrStudentGraduateInfoField>
    {
        public TBrStudentGraduateInfoFields()
            : base()
        {
        }
        public TBrStudentGraduateInfoFields(params BrStudentGraduateInfoField[] fields)
            : this()
        {
            if (fields != null)
                for (int I = 0; I < fields.Length; I++)
                    this.Add(fields[I]);
        }
        public TBrStudentGraduateInfoFields(TBrStudentGraduateInfoFields reference)
            : this()
        {
            // Unlike the order lists, elements are added directly with a cast instead of being
            // cloned; a null reference adds nothing.
            if (reference != null)
                for (int I = 0; I < reference.Count; I++)
                    this.Add((BrStudentGraduateInfoField)reference[I]);
        }
        protected TBrStudentGraduateInfoFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        public override Object Clone()
        {
            return new TBrStudentGraduateInfoFields(this);
        }
    }
}
