/*
 * A serializable set of TBrLessonPlanClassVideo records built on TBoRecordSet. It can be created
 * empty, copied record by record, or restored by the serialization constructor.
 */
using System;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.LessonPlanClassVideo
{
    /// <summary>
    /// 提供针对业务记录集的交互操作。
    /// </summary>
    [Serializable()]
    public class TBrLessonPlanClassVideoSet : TBoRecordSet<TBrLessonPlanClassVideo>
    {
        public TBrLessonPlanClassVideoSet()
            : base()
        {
        }

        public TBrLessonPlanClassVideoSet(TBrLessonPlanClassVideoSet reference)
            : base()
        {
            // A null source gives an empty set instead of throwing.
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++)
            {
                this.Add((TBrLessonPlanClassVideo)(reference[i]).Clone());
            }
        }

        protected TBrLessonPlanClassVideoSet(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            // Goes through the copy constructor, so each record in the result is a separate clone
            // of the source's record.
            return new TBrLessonPlanClassVideoSet(this);
        }
    }
}
