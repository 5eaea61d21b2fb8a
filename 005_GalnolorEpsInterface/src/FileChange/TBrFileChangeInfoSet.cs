/*
 * Serializable record set of file change info records over the shared record-set base. Copying a
 * set, through either the copy constructor or Clone, adds each record's Clone result in source
 * order. Deserialization is left to the base record set.
 */
using System;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.FileChange
{
    #region TBrFileChangeInfoSet ： 存放数据库中对应一行数据的数值变化。
    /// <summary>
    /// TBrFileChangeInfoSet 存放数据库中对应一行数据的数值变化。
    /// </summary>
    [Serializable]
    public class TBrFileChangeInfoSet : TBoRecordSet<TBrFileChangeInfo>
    {
        /// <summary>
        /// 初始化 TBrFileChangeInfoSet 实例。
        /// </summary>
        public TBrFileChangeInfoSet() 
        {
        }
        
        /// <summary>
        /// 构造方法。克隆构造对象。
        /// </summary>
        /// <param name="reference">克隆的参照对象。</param>
        public TBrFileChangeInfoSet(TBrFileChangeInfoSet reference) 
        {
            // A null source returns at once, leaving the new set empty.
            if (reference == null) return;
            for (int i=0; i<reference.Count; i++)
            {
                // The cast expects each record's Clone to return a TBrFileChangeInfo; any other
                // type would throw InvalidCastException.
                this.Add((TBrFileChangeInfo) reference[i].Clone());
            }
        }

        /// <summary>
        /// 遵循ISerializable接口的还原构造方法。
        /// .NET Framework的内部以此实现序列化。
        /// </summary>
        /// <param name="info">当前被序列化的对象都将维护到SerializationInfo中。</param>
        /// <param name="context">序列化分发都将维护到StreamingContext中。</param>
        protected TBrFileChangeInfoSet(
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
            // A set of four records clones into a new set of four cloned records in the same
            // order.
            return new TBrFileChangeInfoSet(this);
        }
    
    }
    #endregion
    
}
