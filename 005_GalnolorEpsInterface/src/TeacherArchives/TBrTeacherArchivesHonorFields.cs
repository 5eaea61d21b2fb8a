/*
 * Wraps a TBoFields list of BrTeacherArchivesHonorField values. It can be built empty, from a
 * params list, or from another instance. The copy constructor adds each element as it is, without
 * cloning, and Clone returns such a copy, so the original and the clone share their element values
 * while being separate lists.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeacherArchives
{
    public class TBrTeacherArchivesHonorFields : TBoFields<BrTeacherArchivesHonorField>
    {
        public TBrTeacherArchivesHonorFields()
            : base()
        {
        }
        
        public TBrTeacherArchivesHonorFields(params BrTeacherArchivesHonorField[] fields)
            : this()
        {
            // A null array leaves the list empty. A call with no arguments passes an empty array
            // and also adds nothing.
            if(fields != null)
            {
                for(int c = 0; c < fields.Length; c++)
                    this.Add(fields[c]);
            }
        }
        
        public TBrTeacherArchivesHonorFields(TBrTeacherArchivesHonorFields reference)
            : this()
        {
            // A null reference yields an empty list.
            if(reference != null)
            {
                for(int c = 0; c < reference.Count; c++)
                    this.Add(reference[c]);
            }
        }
        
        protected TBrTeacherArchivesHonorFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        
        public override object Clone()
        {
            return new TBrTeacherArchivesHonorFields(this);
        }
    }
}
