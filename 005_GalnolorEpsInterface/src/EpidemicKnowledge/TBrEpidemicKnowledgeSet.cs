/*
 * Holds a serializable set of sampling epidemic knowledge records. The set is copied record by
 * record, so Clone yields a separate set object whose entries are each record's own Clone result.
 * A protected constructor restores the set from serialized data through the base class.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.EpidemicKnowledge
{
    /// <summary>
    /// 采样疫情知识业务对象记录集类
    /// </summary>
    [Serializable]
    public class TBrEpidemicKnowledgeSet : TBoRecordSet<TBrEpidemicKnowledge>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrEpidemicKnowledgeSet()
        {
            
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">业务对象记录集对象</param>
        public TBrEpidemicKnowledgeSet(TBrEpidemicKnowledgeSet reference)
        {
            // A null reference leaves the set empty. Otherwise each record's Clone result,
            // returned as object, is cast back to the record type and then added in index order.
            if (reference != null)
            {
                for(int i=0;i<reference.Count;i++)
                    this.Add((TBrEpidemicKnowledge)reference[i].Clone());
            }
        }

        /// <summary>
        /// 构造函数,Remoting传输
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrEpidemicKnowledgeSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new TBrEpidemicKnowledgeSet(this);
        }
    }
}
