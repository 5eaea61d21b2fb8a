using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WorkUsedLinks
{
    /// <summary>
    /// <p> Collection of work used links</p>
    /// </summary>
    [Serializable()]
    public class TBrWorkUsedLinksSet : TBoRecordSet<TBrWorkUsedLinks>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrWorkUsedLinksSet() { }

        /// <summary>
        /// 复制构造函数
        /// </summary>
        /// <param name="reference">需要复制的对象</param>
        public TBrWorkUsedLinksSet(TBrWorkUsedLinksSet reference)
        {
            // A null reference gives an empty set instead of an error.
            if (reference == null)
                return;

            // Each record is cloned, so changing a record in the copy leaves the original set
            // unchanged.
            for (Int32 i = 0; i < reference.Count; i++)
                this.Add((TBrWorkUsedLinks)reference[i].Clone());
        }

        /// <summary>
        /// Initializes a new instance of the class with serialized data
        /// </summary>
        /// <param name="info">A System.Runtime.Serialization.SerializationInfo that holds the serialized object data about the InvestObject to be created</param>
        /// <param name="context">A System.Runtime.Serialization.StreamingContext that specifies the source for this ds serialization</param>
        protected TBrWorkUsedLinksSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region 方法
        /// <summary>
        /// 复制对象方法
        /// </summary>
        /// <returns>复制后对象</returns>
        public override Object Clone()
        {
            // Returns a set holding cloned records, not records shared with this set.
            return new TBrWorkUsedLinksSet(this);
        }
        #endregion
    }
}
