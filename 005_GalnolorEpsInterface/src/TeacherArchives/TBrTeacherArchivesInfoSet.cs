/*
 * Gathers teacher archive info records into a serializable record set. Copying, whether through
 * Clone or the copy constructor, adds the result of each record's Clone instead of the record
 * object the source holds.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeacherArchives
{
    [Serializable]
    public class TBrTeacherArchivesInfoSet : TBoRecordSet<TBrTeacherArchivesInfo>
    {
        #region 构造方法
        public TBrTeacherArchivesInfoSet()
        {
        }


        public TBrTeacherArchivesInfoSet(TBrTeacherArchivesInfoSet reference)
        {
            // With a null source the loop never runs and the set stays empty.
            if (reference == null) return;

            // Indexing from 0 to Count - 1 keeps the copy in the source's order.
            for (int i = 0; i < reference.Count; i++)
            {
                this.Add(reference[i].Clone() as TBrTeacherArchivesInfo);
            }
        }


        protected TBrTeacherArchivesInfoSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        public override object Clone()
        {
            return new TBrTeacherArchivesInfoSet(this);
        }
    }
}
