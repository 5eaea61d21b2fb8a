/*
 * Keeps teacher class comparison records in a serializable record set. Clone creates the copy
 * through the copy constructor, which clones each source record and appends it.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeacherClassCompare
{
    [Serializable]
    public class TBrTeacherClassCompareSet : TBoRecordSet<TBrTeacherClassCompare>
    {
        #region 构造方法
        public TBrTeacherClassCompareSet()
        {
        }


        public TBrTeacherClassCompareSet(TBrTeacherClassCompareSet reference)
        {
            // A null reference returns at once, so the copy is simply empty.
            if (reference == null) return;

            // Walking by index keeps the order: a source of three records yields three clones at
            // positions 0, 1 and 2.
            for (int i = 0; i < reference.Count; i++)
            {
                this.Add(reference[i].Clone() as TBrTeacherClassCompare);
            }
        }


        protected TBrTeacherClassCompareSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        public override object Clone()
        {
            return new TBrTeacherClassCompareSet(this);
        }
    }
}
