/*
 * Holds a list of TBrIndexDetails records and can build a copy of another set by cloning each
 * record into it; a serialization constructor hands the rebuilding of the set from
 * SerializationInfo to the base class.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.IndexDetails
{
    /// <summary>
    /// [功能描述]完成指标详表参数设置集对象TBrIndexDetailsSet。
    /// </summary>
    [System.Serializable]
    public class TBrIndexDetailsSet : TBoRecordSet<TBrIndexDetails>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrIndexDetailsSet()
            : base()
        { }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference"></param>
        public TBrIndexDetailsSet(TBrIndexDetailsSet reference)
        {
            // A null source leaves the new set empty, because the implicit base constructor has
            // already run.
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++)
            {
                // Each element's Clone result is cast back to TBrIndexDetails, and the cast throws
                // InvalidCastException if Clone returns another type.
                base.Add((TBrIndexDetails)reference[i].Clone());
            }
        }

        protected TBrIndexDetailsSet(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
        #region ICoExchangeable 成员
        /// <summary>
        /// 复制当前对象
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new TBrIndexDetailsSet(this);
        }
        #endregion
    }
}
