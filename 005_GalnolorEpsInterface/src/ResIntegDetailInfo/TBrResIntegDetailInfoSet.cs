/*
 * Holds a list of resource integration detail records and copies it record by record. The copy
 * constructor clones each record of a reference set into a new set, and Clone reuses that
 * constructor.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ResIntegDetailInfo
{
    /// <summary>
    /// 资源整合明细记录集
    /// </summary>
    [Serializable()]
    public class TBrResIntegDetailInfoSet : TBoRecordSet<TBrResIntegDetailInfo>
    {
        #region "构造函数"
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrResIntegDetailInfoSet() : base() { }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">参照对象</param>
        public TBrResIntegDetailInfoSet(TBrResIntegDetailInfoSet reference) : this()
        {
            // A null reference leaves the new set empty instead of throwing.
            if (reference == null)
            {
                return;
            }
            for (int i = 0; i < reference.Count; i++)
            {
                // Each record is cloned and cast back, so the new set holds the objects returned
                // by each record's Clone rather than the reference's own records.
                this.Add((TBrResIntegDetailInfo)reference[i].Clone());
            }
        }
        /// <summary>
        /// 系列化构造函数
        /// </summary>
        /// <param name="info">系列化信息</param>
        /// <param name="context">系列化上下文</param>
        protected TBrResIntegDetailInfoSet(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        #region "数据复制和克隆"
        /// <summary>
        /// 复制数据
        /// </summary>
        /// <returns>复制数据</returns>
        public override object Clone()
        {
            return new TBrResIntegDetailInfoSet(this);
        }
        #endregion
    }
}
