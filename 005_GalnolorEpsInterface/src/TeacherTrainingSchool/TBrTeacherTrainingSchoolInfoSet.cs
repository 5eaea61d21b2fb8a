/*
 * Keeps a serializable list of school-training records. Clone calls the copy constructor, which
 * walks the source by index and adds the clone of each record instead of the record itself.
 */
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherTrainingSchool
{
    /// <summary>
    /// 院校培训数据集
    /// </summary>
    [System.Serializable]
    public class TBrTeacherTrainingSchoolInfoSet : TBoRecordSet<TBrTeacherTrainingSchoolInfo>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public TBrTeacherTrainingSchoolInfoSet()
            : base()
        {
        }

        /// <summary>
        /// 复制构造
        /// </summary>
        /// <param name="reference"></param>
        public TBrTeacherTrainingSchoolInfoSet(TBrTeacherTrainingSchoolInfoSet reference)
            : this()
        {
            // A null source returns early, leaving the set empty after this() has run.
            if (reference == null)
                return;
            // Each record reaches Clone through TCoExchangeable and is cast back to
            // TBrTeacherTrainingSchoolInfo, so a clone of another type throws
            // InvalidCastException.
            for (int i = 0; i < reference.Count; i++)
                this.Add((TBrTeacherTrainingSchoolInfo)((TCoExchangeable)reference[i]).Clone());
        }

        /// <summary>
        /// 序列构造
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrTeacherTrainingSchoolInfoSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }


        /// <summary>
        /// 复制对象
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new TBrTeacherTrainingSchoolInfoSet(this);
        }
    }
}
