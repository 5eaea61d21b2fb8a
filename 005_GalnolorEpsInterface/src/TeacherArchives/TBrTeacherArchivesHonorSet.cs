/*
 * Keeps a serializable list of honor-certificate records and copies it record by record. Clone
 * calls the copy constructor, which adds the clone of each source entry rather than the entry
 * itself.
 */
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherArchives
{
    /// <summary>
    /// 教师档案荣誉证书集
    /// </summary>
    [System.Serializable]
    public class TBrTeacherArchivesHonorSet : TBoRecordSet<TBrTeacherArchivesHonor>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public TBrTeacherArchivesHonorSet()
            : base()
        {
        }

        /// <summary>
        /// 复制构造
        /// </summary>
        /// <param name="reference"></param>
        public TBrTeacherArchivesHonorSet(TBrTeacherArchivesHonorSet reference)
            : this()
        {
            // With a null source the set stays empty, because this() has already run the base
            // constructor.
            if (reference == null)
                return;
            // Each entry reaches Clone through TCoExchangeable and is cast back, so a clone of any
            // other type throws InvalidCastException.
            for (int i = 0; i < reference.Count; i++)
                this.Add((TBrTeacherArchivesHonor)((TCoExchangeable)reference[i]).Clone());
        }

        /// <summary>
        /// 序列构造
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrTeacherArchivesHonorSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }


        /// <summary>
        /// 复制对象
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new TBrTeacherArchivesHonorSet(this);
        }
    }
}
