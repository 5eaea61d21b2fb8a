/*
 * Holds TBrCombinationPaperTypeList records in a serializable record set. Copying goes through the
 * constructor that takes another set, which adds a Clone of each record by index. Clone itself
 * returns a set built that way.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.CombinationPaperTypeList
{
    [Serializable]
    /// <summary>
    /// TBrCombinationPaperTypeListSet, 记录集类
    /// </summary>
    public class TBrCombinationPaperTypeListSet : TBoRecordSet<TBrCombinationPaperTypeList>    
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrCombinationPaperTypeListSet()
        {
        }
        public TBrCombinationPaperTypeListSet(TBrCombinationPaperTypeListSet reference)
        {
            // A null source produces an empty set.
            if (reference == null)
                return;

            for (int counter = 0; counter < reference.Count; counter++)
            {
                // Index order is kept, so record i of the copy comes from record i of the source.
                this.Add((TBrCombinationPaperTypeList)reference[counter].Clone());
            }
        }
        protected TBrCombinationPaperTypeListSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { 
        }

        /// <summary>
        /// 深复制
        /// </summary>
        /// <returns>深拷贝的新对象</returns>
        public override object Clone()
        {
            return new TBrCombinationPaperTypeListSet(this);
        }
    }
}
