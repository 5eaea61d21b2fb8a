/*
 * Serializable record set of TBrWorkAccessUseApplication records for the WorkAccessUseApplication
 * business object. Its copy constructor, and therefore Clone, builds a new set holding Clone
 * results of each source record in the same order.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.EpsInterface.WorkAccessUseApplication;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WorkAccessUseApplication
{
    /// <summary>
    /// 功能领域对象集合类 WorkAccessUseApplication 
    /// <para>工作间出入使用申请</para>
    /// </summary>
    [Serializable]
    public class TBrWorkAccessUseApplicationSet : TBoRecordSet<TBrWorkAccessUseApplication>
    {

        /// <summary>
        /// 缺省构造器。
        /// </summary>
        public TBrWorkAccessUseApplicationSet()
            : base()
        {
        }

        /// <summary>
        /// 复制构造器。
        /// </summary>
        /// <param name="reference">需要复制的TBrWorkAccessUseApplicationSet实例。</param>
        public TBrWorkAccessUseApplicationSet(TBrWorkAccessUseApplicationSet reference)
            : base()
        {
            // Null input gives a set left as the default constructor made it.
            if (null == reference)
                return;
            // Each record is cloned through TCoExchangeable and cast back before Add. Every item
            // must therefore be a TCoExchangeable, or the null from the as-cast makes Clone throw.
            for (int i = 0; i < reference.Count; i++)
                this.Add((TBrWorkAccessUseApplication)(reference[i] as TCoExchangeable).Clone());
        }

        /// <summary>
        /// 序列化构造器。
        /// </summary>
        protected TBrWorkAccessUseApplicationSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }



        /// <summary>
        ///克隆
        /// </summary>
        /// <returns>克隆体</returns> 
        public override object Clone()
        {
            return new TBrWorkAccessUseApplicationSet(this);
        }
    }
}
