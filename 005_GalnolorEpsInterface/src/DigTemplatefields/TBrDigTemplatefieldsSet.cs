/*
 * Serializable record set of template field column records, typed over the shared record-set base.
 * Copying another set, directly or through Clone, adds the result of each record's Clone in source
 * order. The serialization constructor leaves restoring the data to the base class.
 */
using System;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.DigTemplatefields
{
    #region TBrDigTemplatefieldsSet ： 保存数据模板内容配置的列信息表信息
    /// <summary>
    /// TBrDigTemplatefieldsSet 保存数据模板内容配置的列信息表信息。
    /// </summary>
    [Serializable]
    public class TBrDigTemplatefieldsSet : TBoRecordSet<TBrDigTemplatefields>
    {
        /// <summary>
        /// 初始化 TBrDigTemplatefieldsSet 实例。
        /// </summary>
        public TBrDigTemplatefieldsSet() 
        {
        }
        
        /// <summary>
        /// 构造方法。克隆构造对象。
        /// </summary>
        /// <param name="reference">克隆的参照对象。</param>
        public TBrDigTemplatefieldsSet(TBrDigTemplatefieldsSet reference) 
        {
            // Returning early on null leaves a valid empty set.
            if (reference == null) return;
            for (int i=0; i<reference.Count; i++)
            {
                // Each record's Clone result is cast back to TBrDigTemplatefields; a different
                // returned type would throw InvalidCastException.
                this.Add((TBrDigTemplatefields) reference[i].Clone());
            }
        }

        /// <summary>
        /// 遵循ISerializable接口的还原构造方法。
        /// .NET Framework的内部以此实现序列化。
        /// </summary>
        /// <param name="info">当前被序列化的对象都将维护到SerializationInfo中。</param>
        /// <param name="context">序列化分发都将维护到StreamingContext中。</param>
        protected TBrDigTemplatefieldsSet(
            System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context): 
            base(info, context) 
        {
        }
    
        /// <summary>
        /// 克隆本身（成员级“非关联”复原的对象）。
        /// </summary>
        /// <returns>返回复制的对象重复。</returns>
        public override object Clone()
        {
            // Cloning a set with two records gives a new set with two cloned records.
            return new TBrDigTemplatefieldsSet(this);
        }
    
    }
    #endregion
    
}
