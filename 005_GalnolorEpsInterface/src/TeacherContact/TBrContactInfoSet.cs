/*
 * Stores contact info records in a record set that copies itself record by record. Clone calls the
 * copy constructor, which clones every entry of the source and adds it at the same position, and
 * the serialization constructor adds nothing beyond what the base does with info and context.
 */
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeacherContact
{
    /// <summary>
    /// 记录集结构
    /// </summary>
    [System.Serializable]
    public class TBrContactInfoSet : TBoRecordSet<TBrContactInfo>
    {
        #region Constructors

        /// <summary>
        /// 构造方法
        /// </summary>
        public TBrContactInfoSet()
        {
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public TBrContactInfoSet(TBrContactInfoSet reference)
        {
            // A null reference returns before the loop, leaving an empty set.
            if (reference == null) return;

            for (int i = 0; i < reference.Count; i++)
            {
                // The record's Clone result is added, not the reference the source stores.
                this.Add(reference[i].Clone() as TBrContactInfo);
            }
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        protected TBrContactInfoSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// 深度复制
        /// </summary>
        public override object Clone()
        {
            return new TBrContactInfoSet(this);
        }

        #endregion
    }
}
