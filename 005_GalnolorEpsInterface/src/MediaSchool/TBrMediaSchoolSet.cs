/*
 * Holds a serializable set of TBrMediaSchool records built on TBoRecordSet. Copying walks the
 * reference set in index order and adds each record's own Clone, and Clone returns a new set made
 * that way, so the copy's list is independent of the source's.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.MediaSchool
{
    /// <summary>
    /// 校视频记录集。
    /// </summary>
    [Serializable]
    public class TBrMediaSchoolSet : TBoRecordSet<TBrMediaSchool>
    {
        /// <summary>
        /// 构造空记录集。
        /// </summary>
        public TBrMediaSchoolSet()
            : base()
        {
        }

        /// <summary>
        /// 根据指定的参考构造新增的子集。
        /// </summary>
        /// <param name="reference">参考记录集。</param>
        public TBrMediaSchoolSet(TBrMediaSchoolSet reference)
            : base()
        {
            // A null reference returns early and leaves an empty set.
            if (reference == null) return;

            for (Int32 i = 0; i < reference.Count; i++)
            {
                // The cast throws InvalidCastException if a record's Clone returns another type.
                this.Add((TBrMediaSchool)reference[i].Clone());
            }
        }

        /// <summary>
        /// 反序列化构造器。
        /// </summary>
        protected TBrMediaSchoolSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 产生当前对象的一个拷贝。
        /// </summary>
        /// <returns>拷贝的备份</returns>
        public override Object Clone()
        {
            return (new TBrMediaSchoolSet(this));
        }


    }
}
