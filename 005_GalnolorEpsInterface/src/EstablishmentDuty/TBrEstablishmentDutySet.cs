/*
 * Keeps a serializable set of establishment duty records. The copy constructor fills a new set
 * with each source record's Clone result, and Clone goes through that constructor. A protected
 * constructor lets the base class rebuild the set during deserialization.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.EstablishmentDuty
{
    /// <summary>
    /// 编制职务业务对象记录集类
    /// </summary>
    [Serializable]
    public class TBrEstablishmentDutySet : TBoRecordSet<TBrEstablishmentDuty>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrEstablishmentDutySet()
        {
            
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">业务对象记录集对象</param>
        public TBrEstablishmentDutySet(TBrEstablishmentDutySet reference)
        {
            // With a null reference nothing is added. With a source of, say, three records, three
            // clones are cast back to the duty type and passed to Add in order.
            if (reference != null)
            {
                for(int i=0;i<reference.Count;i++)
                    this.Add((TBrEstablishmentDuty)reference[i].Clone());
            }
        }

        /// <summary>
        /// 构造函数,Remoting传输
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrEstablishmentDutySet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new TBrEstablishmentDutySet(this);
        }
    }
}
