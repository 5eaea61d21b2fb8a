/*
 * Holds a serializable set of TBrPerAppInfoCard records on top of TBoRecordSet. Copying goes
 * through the copy constructor, and Clone simply calls it, so a cloned set contains the Clone
 * result of each source record, in the same order.
 */
using System;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.PerAppInfoCard
{
    [Serializable]
    public class TBrPerAppInfoCardSet : TBoRecordSet<TBrPerAppInfoCard>
    {

        #region 构造器

        /// <summary>
        /// 构造器
        /// </summary>
        public TBrPerAppInfoCardSet()
            : base() { }

        /// <summary>
        /// 构造器
        /// </summary>
        /// <param name="reference">记录集合</param>
        public TBrPerAppInfoCardSet(TBrPerAppInfoCardSet reference)
        {
            // A null reference yields an empty set instead of throwing.
            if (reference == null) return;

            for (var i = 0; i < reference.Count; i++)
            {
                // The cast is required because Clone returns object; an element whose Clone
                // returned another type would raise InvalidCastException here.
                Add((TBrPerAppInfoCard)reference[i].Clone());
            }
        }

        /// <summary>
        /// 构造器
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrPerAppInfoCardSet(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion

        #region ICloneable 成员

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>克隆对象</returns>
        public override object Clone()
        {
            return new TBrPerAppInfoCardSet(this);
        }

        #endregion

    }
}
