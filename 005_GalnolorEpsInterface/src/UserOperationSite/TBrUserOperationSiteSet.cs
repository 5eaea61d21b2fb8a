/*
 * Serializable record set of TBrUserOperationSite records for the UserOperationSite business
 * object. Copying or cloning it fills a new set with Clone results of each source record.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.EpsInterface.UserOperationSite;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.UserOperationSite
{
    /// <summary>
    /// 功能领域对象集合类 UserOperationSite 
    /// <para>用户操作记录表</para>
    /// </summary>
    [Serializable]
    public class TBrUserOperationSiteSet : TBoRecordSet<TBrUserOperationSite>
    {

        /// <summary>
        /// 缺省构造器。
        /// </summary>
        public TBrUserOperationSiteSet()
            : base()
        {
        }

        /// <summary>
        /// 复制构造器。
        /// </summary>
        /// <param name="reference">需要复制的TBrUserOperationSiteSet实例。</param>
        public TBrUserOperationSiteSet(TBrUserOperationSiteSet reference)
            : base()
        {
            // A null source yields a set left as the default constructor made it, instead of an
            // exception.
            if (null == reference)
                return;
            // Records are copied by index in source order, each through TCoExchangeable.Clone and
            // a cast back to TBrUserOperationSite. An item that is not a TCoExchangeable makes the
            // as-cast null, and Clone then throws.
            for (int i = 0; i < reference.Count; i++)
                this.Add((TBrUserOperationSite)(reference[i] as TCoExchangeable).Clone());
        }

        /// <summary>
        /// 序列化构造器。
        /// </summary>
        protected TBrUserOperationSiteSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        

        /// <summary>
        ///克隆
        /// </summary>
        /// <returns>克隆体</returns> 
        public override object Clone()
        {
            return new TBrUserOperationSiteSet(this);
        }
    }
}
