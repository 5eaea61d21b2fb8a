/*
 * Holds the records returned for asset-contract link reads, as a typed specialization of the
 * generic record set. Its copy constructor and Clone make a deep copy, cloning each
 * TBrAssetContractLink record rather than sharing it.
 */
using System;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.AssetContractLink
{
    /// <summary>
    /// 资产和合同关联结果集
    /// </summary>
    [Serializable()]
    public class TBrAssetContractLinkSet : TBoRecordSet<TBrAssetContractLink>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrAssetContractLinkSet()
            : base()
        {
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference">数据结果集</param>
        public TBrAssetContractLinkSet(TBrAssetContractLinkSet reference)
        {
            // A null reference leaves the new set empty instead of throwing.
            if (reference == null)
                return;

            for (int i = 0; i < reference.Count; i++)
            {
                // Each record is cloned and cast back to TBrAssetContractLink, so edits to the
                // copy's records leave the source set untouched.
                this.Add((TBrAssetContractLink)reference[i].Clone());
            }
        }

        /// <summary>
        /// 序列化构造函数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrAssetContractLinkSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 执行数据拷贝
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Clone returns a new set built by the copy constructor above.
            return new TBrAssetContractLinkSet(this);
        }
    }
}
