/*
 * Collects score make-up registration records in a serializable set. Copying another set clones
 * every record it holds, and Clone returns such a copy of this set. Deserialization goes through
 * the protected base-class constructor.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ExamAddScoreRegist
{
    /// <summary>
    /// 成绩补录业务对象记录集类
    /// </summary>
    [Serializable]
    public class TBrExamAddScoreRegistSet : TBoRecordSet<TBrExamAddScoreRegist>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrExamAddScoreRegistSet()
        {
            
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">业务对象记录集对象</param>
        public TBrExamAddScoreRegistSet(TBrExamAddScoreRegistSet reference)
        {
            // Null yields an empty set. Otherwise every source record is cloned, cast from object
            // to the record type, and added in index order from 0 to Count minus 1.
            if (reference != null)
            {
                for(int i=0;i<reference.Count;i++)
                    this.Add((TBrExamAddScoreRegist)reference[i].Clone());
            }
        }

        /// <summary>
        /// 构造函数,Remoting传输
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrExamAddScoreRegistSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            
        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new TBrExamAddScoreRegistSet(this);
        }
    }
}
