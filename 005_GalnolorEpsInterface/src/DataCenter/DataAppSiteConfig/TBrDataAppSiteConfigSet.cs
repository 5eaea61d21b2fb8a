/*
 * Holds a list of TBrDataAppSiteConfig records and copies it one element at a time. The copy
 * constructor fills a new set with the result of each item's own Clone, and Clone itself goes
 * through that constructor.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.DataCenter.DataAppSiteConfig
{
    /// <summary>
    /// 集合类
    /// </summary>
    [Serializable]
    public class TBrDataAppSiteConfigSet : TBoRecordSet<TBrDataAppSiteConfig>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrDataAppSiteConfigSet() { }


        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">被复制的对象</param>
        public TBrDataAppSiteConfigSet(TBrDataAppSiteConfigSet reference)
        {
            // A null reference gives an empty set rather than an exception.
            if (reference == null) return;
            TBrDataAppSiteConfig item;
            for (int i = 0; i < reference.Count; i++)
            {
                // Each element must be a TCoExchangeable whose Clone returns a
                // TBrDataAppSiteConfig; if either cast fails, an InvalidCastException is thrown
                // partway through the copy.
                item = (TBrDataAppSiteConfig)((TCoExchangeable)reference[i]).Clone();
                // Items are appended in index order, so the copy keeps the source's count and
                // order.
                this.Add(item);
            }
        }
        

        /// <summary>
        /// 构造函数(序列化支持)
        /// </summary>
        /// <param name="info">序列化数据</param>
        /// <param name="context">数据流</param>
        protected TBrDataAppSiteConfigSet(SerializationInfo info, StreamingContext context) : base(info, context) { }
        
        
        #region 继承成员
        /// <summary>
        /// 复制集合
        /// </summary>
        /// <returns>复制的副本</returns>
        public override object Clone()
        {
            // The new set holds what each item's Clone returned, in the source's order.
            return new TBrDataAppSiteConfigSet(this);
        }
        #endregion
    }
}
