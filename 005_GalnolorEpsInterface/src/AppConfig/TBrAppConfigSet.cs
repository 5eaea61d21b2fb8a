/*
 * A typed, serializable record set of TBrAppConfig items; Clone passes the set to the copy
 * constructor, and that constructor clones every element so the result owns its own records.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AppConfig {
    /// <summary>
    /// 应用配置集合
    /// </summary>
    [Serializable]
    public class TBrAppConfigSet : TBoRecordSet<TBrAppConfig> {

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrAppConfigSet() {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">业务记录集</param>
        public TBrAppConfigSet(TBrAppConfigSet reference) {
            // Copying from null leaves the new set empty rather than throwing.
            if (reference == null)
                return;
            // Elements are cloned one by one in index order. An element that is not a
            // TCoExchangeable, or whose clone is not a TBrAppConfig, makes the cast throw
            // InvalidCastException.
            for (int index = 0; index < reference.Count; index++)
                this.Add((TBrAppConfig)((TCoExchangeable)reference[index]).Clone());
        }

        /// <summary>
        /// 反序列化构造函数
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected TBrAppConfigSet(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }

        /// <summary>
        /// 克隆方法
        /// </summary>
        /// <returns>克隆后的对象</returns>
        public override object Clone() {
            // The result is a separate set, so adding to or removing from it leaves this one
            // unchanged.
            return new TBrAppConfigSet(this);
        }

        #endregion
    }
}
