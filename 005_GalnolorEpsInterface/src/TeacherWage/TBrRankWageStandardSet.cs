/*
 * Keeps a serializable list of rank wage-standard records. Clone calls the copy constructor, which
 * adds the clone of each source record in index order.
 */
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherWage
{
    /// <summary>
    /// 职称薪酬标准集
    /// </summary>
    [System.Serializable]
    public class TBrRankWageStandardSet : TBoRecordSet<TBrRankWageStandard>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public TBrRankWageStandardSet()
            : base()
        {
        }

        /// <summary>
        /// 复制构造
        /// </summary>
        /// <param name="reference"></param>
        public TBrRankWageStandardSet(TBrRankWageStandardSet reference)
            : this()
        {
            // With a null source the new set simply stays empty.
            if (reference == null)
                return;
            // Cloning goes through TCoExchangeable, and the result is cast back to
            // TBrRankWageStandard, so a clone of another type throws InvalidCastException.
            for (int i = 0; i < reference.Count; i++)
                this.Add((TBrRankWageStandard)((TCoExchangeable)reference[i]).Clone());
        }

        /// <summary>
        /// 序列构造
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrRankWageStandardSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }


        /// <summary>
        /// 复制对象
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new TBrRankWageStandardSet(this);
        }
    }
}
