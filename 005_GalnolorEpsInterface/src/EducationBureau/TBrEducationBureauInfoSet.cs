/*
 * Holds a collection of TBrEducationBureauInfo records on top of TBoRecordSet and makes it
 * copyable. Clone calls the copy constructor, which fills a fresh set with a clone of each record.
 * The protected constructor lets serialization rebuild the set through the base class.
 */
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.EducationBureau
{
    /// <summary>
    /// 业务接口教育局信息集合
    /// </summary>
    [System.Serializable]
    public class TBrEducationBureauInfoSet : TBoRecordSet<TBrEducationBureauInfo>
    {

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrEducationBureauInfoSet()
            : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">对象实例</param>
        public TBrEducationBureauInfoSet(TBrEducationBureauInfoSet reference)
            : base()
        {
            // A null reference gives an empty set rather than an exception.
            if (reference != null)
            {
                // Each record is cloned and cast back, so the new set holds the objects returned
                // by each record's Clone rather than the source records, in the same index order.
                for (int c = 0; c < reference.Count; c++) this.Add((TBrEducationBureauInfo)reference[c].Clone());
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">组合上下文</param>
        protected TBrEducationBureauInfoSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        /// <summary>
        /// 克隆当前业务接口信息集合
        /// </summary>
        /// <returns>业务接口信息集合的克隆副本</returns>
        public override object Clone()
        {
            return new TBrEducationBureauInfoSet(this);
        }
    }
}
