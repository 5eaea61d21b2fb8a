/*
 * Keeps a serializable list of comment info records. It has a constructor that copies another set
 * record by record, and Clone uses that constructor to return a separate set.
 */
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.CommentInfo
{
    /// <summary>
    /// CommentInfo结果集类型
    /// 内部集成List[CommentInfo]
    /// </summary>
    [System.Serializable]
    public class TBrCommentInfoSet : TBoRecordSet<TBrCommentInfo>
    {
        public TBrCommentInfoSet()
        {
        }

        public TBrCommentInfoSet(TBrCommentInfoSet reference)
        {
            if (reference == null) return;

            for (int i = 0; i < reference.Count; i++)
            {
                // Each record goes through its own Clone, so the new set holds separate record
                // objects rather than the source's.
                Add((TBrCommentInfo) reference[i].Clone());
            }
        }

        protected TBrCommentInfoSet(SerializationInfo info, StreamingContext context): base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrCommentInfoSet(this);
        }
    }
}
