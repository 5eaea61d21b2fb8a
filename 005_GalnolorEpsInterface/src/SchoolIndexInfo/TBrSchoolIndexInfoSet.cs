/*
 * Holds TBrSchoolIndexInfo records in a serializable TBoRecordSet. A set can be created empty,
 * restored from serialization data, or copied from another set, and Clone works through that copy.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.SchoolIndexInfo
{
    /// <summary>
    /// School_index_info记录集，数据集类。
    /// </summary>
    [Serializable]
    public class TBrSchoolIndexInfoSet : TBoRecordSet<TBrSchoolIndexInfo>
    {
        /// <summary>
        /// 创建 School_index_info记录集实例。
        /// </summary>
        public TBrSchoolIndexInfoSet()
            : base()
        {
        }

        /// <summary>
        /// 复制指定的 School_index_info记录集来创建实例。
        /// </summary>
        /// <param name="reference">已知的 School_index_info记录集引用。</param>
        public TBrSchoolIndexInfoSet(TBrSchoolIndexInfoSet reference)
        {
            // This constructor has no explicit initializer, so the base parameterless constructor
            // still runs before this check. A null reference leaves the set empty.
            if (reference == null)
                return;
            // Each record is cast to TCoExchangeable, cloned, cast back to TBrSchoolIndexInfo, and
            // then added in source order with this.Add. A Clone that returns another type throws
            // InvalidCastException.
            for (int nPos = 0; nPos < reference.Count; nPos++)
                this.Add((TBrSchoolIndexInfo) ((TCoExchangeable) reference[nPos]).Clone());
        }

        /// <summary>
        /// 使用序列化的方式复制指定的 School_index_info记录集来创建实例。
        /// </summary>
        /// <param name="info">一个包含将 School_index_info记录集反序列化所需的信息的对象。</param>
        /// <param name="context">指定此序列的源和目标。</param>
        protected TBrSchoolIndexInfoSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region IClonable 成员

        /// <summary>
        /// 创建 School_index_info记录集的当前实例副本。
        /// </summary>
        /// <returns>新的对象，作为此实例的副本。</returns>
        public override object Clone()
        {
            // The copy holds what each record's Clone returned, not the records of this set.
            return new TBrSchoolIndexInfoSet(this);
        }

        #endregion
    }
}
