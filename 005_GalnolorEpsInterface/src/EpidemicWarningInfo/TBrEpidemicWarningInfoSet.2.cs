using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.EpidemicWarningInfo
{
    /// <summary>
	/// TBrEpidemicWarningInfoSet:对象列表
	/// </summary>
    [Serializable()]
    public class TBrEpidemicWarningInfoSet : TBoRecordSet<TBrEpidemicWarningInfo>
    {
        #region Constructor
        /// <summary>
        /// 构造初始化
        /// </summary>
        public TBrEpidemicWarningInfoSet()
        {
        }

        /// <summary>
        /// 拷贝构造函数.
        /// </summary>
        /// <param name="reference">初始化参考值</param>
        public TBrEpidemicWarningInfoSet(TBrEpidemicWarningInfoSet reference)
        {
            // A null reference leaves an empty set instead of throwing.
            if (reference == null)
            {
                return;
            }

            for (int i = 0; i < reference.Count; i++)
            {
                // Each record is cloned, so editing a warning in the copy leaves the source set
                // unchanged.
                this.Add((TBrEpidemicWarningInfo)reference[i].Clone());
            }
        }
        #endregion

		#region ISerializable 成员
        /// <summary>
        /// Deserialization of the records is left to the base class.
        /// </summary>
        protected TBrEpidemicWarningInfoSet(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{			
		}
		#endregion

		#region 方法重载
		/// <summary>
		/// 克隆方法
		/// </summary>
		/// <returns>克隆对象</returns>
		public override object Clone()
        {
            // The result is a deep copy whose records are separate from this set's.
            return new TBrEpidemicWarningInfoSet(this);
		}
		#endregion
    }
}
