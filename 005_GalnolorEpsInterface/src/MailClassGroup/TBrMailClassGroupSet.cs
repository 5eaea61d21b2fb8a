/*
 * A serializable collection of mail class group records whose Clone goes deeper than the list
 * itself. The copy constructor clones every record and adds the clones in index order, so the new
 * set holds those clones rather than the source's own record objects.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.MailClassGroup
{
    [Serializable()]
    public class TBrMailClassGroupSet : TBoRecordSet<TBrMailClassGroup>
    {
        /// <summary>
        /// 邮件分类组合记录集合
        /// </summary>
        public TBrMailClassGroupSet()
            : base()
        {

        }

        /// <summary>
        /// 邮件分类组合记录集合
        /// </summary>
        /// <param name="reference">指定的邮件分类组合记录集合</param>
        public TBrMailClassGroupSet(TBrMailClassGroupSet reference)
        {
            if (reference == null)
                return;
            // Each element's Clone result is cast back to TBrMailClassGroup, and a record whose
            // Clone returned another type would raise InvalidCastException.
            for (int i = 0; i < reference.Count; i++)
                this.Add((TBrMailClassGroup)(reference[i].Clone()));
        }

        protected TBrMailClassGroupSet(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {

        }

        /// <summary>
        /// 获取邮件分类组合记录集合的相同对象拷贝
        /// </summary>
        /// <returns>返回邮件分类组合记录集合的相同对象拷贝</returns>
        public override object Clone()
        {
            return new TBrMailClassGroupSet(this);
        }
    }
}
