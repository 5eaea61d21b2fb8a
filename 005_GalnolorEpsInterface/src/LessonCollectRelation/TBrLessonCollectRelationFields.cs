/*
 * Holds a list of BrLessonCollectRelationField values, built either from a params array or from
 * another instance. Clone goes through the copy constructor, so a clone is a new list holding the
 * same elements in the same order.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonCollectRelation
{
    public class TBrLessonCollectRelationFields : TBoFields<BrLessonCollectRelationField>
    {
        /// <summary>
        /// 备课数据关联关系表字段集合类
        /// </summary>
        public TBrLessonCollectRelationFields() : base()
        {
        }
        public TBrLessonCollectRelationFields(params BrLessonCollectRelationField[] fields)
            : this()
        {
            // A null array, including an explicit null argument, leaves the list empty rather than
            // throwing.
            if (fields != null)
            {
                for (var i = 0; i < fields.Length; i++)
                    Add(fields[i]);
            }
        }

        public TBrLessonCollectRelationFields(TBrLessonCollectRelationFields reference)
            : this()
        {
            if (reference != null)
            {
                for (var i = 0; i < reference.Count; i++)
                    Add(reference[i]);
            }
        }

        protected TBrLessonCollectRelationFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrLessonCollectRelationFields(this);
        }
    }
}
