/*
 * Holds TBrCombinationPaperInfo records in a serializable record set. Clone calls the copy
 * constructor, which walks the source by index and adds a Clone of each record, keeping their
 * order.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
namespace Galnolor.EpsInterface.CombinationPaperInfo
{
    [Serializable]
    /// <summary>
    /// TBrCombinationPaperInfoSet, 记录集类
    /// </summary>
    public class TBrCombinationPaperInfoSet : TBoRecordSet<TBrCombinationPaperInfo>    
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrCombinationPaperInfoSet()
        {
        }
        public TBrCombinationPaperInfoSet(TBrCombinationPaperInfoSet reference)
        {
            // Returning early on null leaves the new set empty.
            if (reference == null)
                return;

            for (int counter = 0; counter < reference.Count; counter++)
            {
                // The cast back to TBrCombinationPaperInfo is needed because Clone returns object.
                this.Add((TBrCombinationPaperInfo)reference[counter].Clone());
            }
        }
        /// <summary>
        /// Used for deserialization; all restoring is left to the base.
        /// </summary>
        protected TBrCombinationPaperInfoSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { 
        }

        /// <summary>
        /// 深复制
        /// </summary>
        /// <returns>深拷贝的新对象</returns>
        public override object Clone()
        {
            return new TBrCombinationPaperInfoSet(this);
        }
    }
}
