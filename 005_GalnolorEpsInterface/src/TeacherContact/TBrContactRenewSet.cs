/*
 * Keeps a serializable list of teacher contact-update records. Clone calls the copy constructor,
 * which fills the new set with the clone of each source record in index order.
 */
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherContact
{
    /// <summary>
    /// 教师联系信息更新集
    /// </summary>
    [System.Serializable]
    public class TBrContactRenewSet : TBoRecordSet<TBrContactRenew>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public TBrContactRenewSet()
            : base()
        {
        }

        /// <summary>
        /// 复制构造
        /// </summary>
        /// <param name="reference"></param>
        public TBrContactRenewSet(TBrContactRenewSet reference)
            : this()
        {
            // A null source returns early and leaves the set empty.
            if (reference == null)
                return;
            // The double cast reaches Clone through TCoExchangeable, and a clone that is not a
            // TBrContactRenew throws InvalidCastException.
            for (int i = 0; i < reference.Count; i++)
                this.Add((TBrContactRenew)((TCoExchangeable)reference[i]).Clone());
        }

        /// <summary>
        /// 序列构造
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrContactRenewSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }


        /// <summary>
        /// 复制对象
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new TBrContactRenewSet(this);
        }
    }
}
