/*
 * Holds a collection of TBrFtpConfig records on top of TBoRecordSet and supports deep copying. The
 * copy constructor clones each element of the source in index order. Clone reuses that
 * constructor, and the deserialization constructor leaves all the work to the base type.
 */
namespace Galnolor.EpsInterface.FtpConfig
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    using Galnolor.CoBusiness;
    using Galnolor.CoCommon;
    using Galnolor.CoDatabase;

    /// <summary>
    /// 基础信息服务配置集合类
    /// </summary>
    [Serializable]
    public class TBrFtpConfigSet : TBoRecordSet<TBrFtpConfig>
    {
        #region 构造与析构

        /// <summary>
        /// 基础信息服务配置集合对象构造函数
        /// </summary>
        public TBrFtpConfigSet()
        {
        }

        /// <summary>
        /// 基础信息服务配置集合对象复制构造函数
        /// </summary>
        /// <param name="reference">基础信息服务配置集合对象</param>
        public TBrFtpConfigSet(TBrFtpConfigSet reference)
        {
            // A null source leaves the new set empty instead of throwing.
            if (((Object)reference) == null)
            {
                return;
            }
            for (int i = 0; i < reference.Count; i++)
            {
                // Each item is cloned through TCoExchangeable and cast back, so the new set keeps
                // the source's order. An item whose clone is not a TBrFtpConfig throws
                // InvalidCastException.
                this.Add((TBrFtpConfig)((TCoExchangeable)reference[i]).Clone());
            }
        }

        /// <summary>
        /// 基础信息服务配置集合对象反序列化构造函数
        /// </summary>
        /// <param name="info">序列化流对象</param>
        /// <param name="context">序列化的上下文环境</param>
        protected TBrFtpConfigSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        
        }
        #endregion

        #region 方法定义

        /// <summary>
        /// 克隆一个自身对象
        /// </summary>
        /// <returns>克隆出来的基础信息服务配置集合对象</returns>
        public override object Clone()
        {
            return new TBrFtpConfigSet(this);
        }

        #endregion

    }
}
