/*
 * Holds TBrChapterInfo records on top of TBoRecordSet. Both the copy constructor and Clone clone
 * every record rather than sharing it, so editing a record in the copy leaves the source set
 * untouched.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ChapterInfo
{    
    [Serializable]
    public class TBrChapterInfoSet : TBoRecordSet<TBrChapterInfo>
    {
        #region 构造函数
        /// <summary>
        /// 构造一个数据集合
        /// </summary>
        public TBrChapterInfoSet()
            : base()
        {
        }

        public TBrChapterInfoSet(TBrChapterInfoSet reference)
        {
            if (reference != null)
            {
                // A null reference gives an empty set. The cloned records keep their source order.
                for (int i = 0; i < reference.Count; i++)
                    this.Add((TBrChapterInfo)reference[i].Clone());
            }
        }

        protected TBrChapterInfoSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrChapterInfoSet(this);
        }
        #endregion
    }
}
