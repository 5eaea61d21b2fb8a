/*
 * Holds exercise plan list records as a record set. The copy constructor fills a new set with a
 * clone of each source record, Clone returns a set built that way, and the serialization
 * constructor leaves restoring to the base set.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.KnowLedgeExercisePlanlist
{
    /// <summary>
    /// KnowLedgeExercisePlanlist的记录集。
    /// </summary>
    [Serializable]
    public class TBrKnowLedgeExercisePlanlistSet : TBoRecordSet<TBrKnowLedgeExercisePlanlist>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrKnowLedgeExercisePlanlistSet()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">记录集对象。</param>
        public TBrKnowLedgeExercisePlanlistSet(TBrKnowLedgeExercisePlanlistSet reference)
        {
            // A null source yields an empty set instead of throwing.
            if (reference == null)
                return;
            for (int i = 0; i < reference.Count; i++)
            {
                // Each record goes through its own Clone and is cast back to the record type, so
                // the copy keeps the source order, index 0 first.
                this.Add((TBrKnowLedgeExercisePlanlist)reference[i].Clone());
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="info">序列化对象信息</param>
        /// <param name="context">序列化上下文信息</param>
        protected TBrKnowLedgeExercisePlanlistSet(SerializationInfo info, StreamingContext context)
		: base(info, context)
        {
		}

        #region IBoCloneable
        /// <summary>
        /// 克隆当前对象
        /// </summary>
        public override object Clone()
        {
            return new TBrKnowLedgeExercisePlanlistSet(this);
        }
        #endregion
    }
}
