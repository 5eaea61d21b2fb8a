/*
 * Holds TBrDataIPConfig records as a serializable record set. The copy constructor, which Clone
 * also calls, fills the new set with each source record's Clone result, in index order.
 */
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
namespace Galnolor.EpsInterface.DataCenter.DataIPConfig
{
    /// <summary>
    /// 记录集合类--IP配置
    /// </summary>
    [System.Serializable]
    public class TBrDataIPConfigSet : TBoRecordSet<TBrDataIPConfig>
    {
        #region 方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public TBrDataIPConfigSet()
            :base()
        {
        }
 
        /// <summary>
        /// 复制构造方法
        /// </summary>
        /// <param name="reference">指定记录集合对象</param>
        public TBrDataIPConfigSet(TBrDataIPConfigSet reference)
        {
            // There is no this() call, but the parameterless base constructor runs first anyway. A
            // null source therefore yields an empty set.
            if (reference==null)
                return;
            for(int i=0;i<reference.Count;i++)
            {
                // Adds the cloned record, not the source instance.
                this.Add((TBrDataIPConfig)((TBrDataIPConfig)(reference[i])).Clone());
            }
        }
        /// <summary>
        /// Serialized state is restored entirely by the base constructor.
        /// </summary>
        protected TBrDataIPConfigSet(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #endregion
        #region 克隆

        /// <summary>
        /// 复制
        /// </summary>
        /// <returns>当前对象的克隆</returns>
        public override object Clone()
        {
            return new TBrDataIPConfigSet(this);
        }
        #endregion
    }
}
