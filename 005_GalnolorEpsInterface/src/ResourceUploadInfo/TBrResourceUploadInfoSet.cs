/*
 * Holds a collection of TBrResourceUploadInfo records on top of TBoRecordSet and marks it
 * [Serializable]. The copy constructor builds a deep copy by cloning each source record and adding
 * the clones in index order, and Clone returns such a copy. Deserialization goes through the
 * protected constructor, which hands the SerializationInfo to the base class.
 */
#region using

using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

#endregion

namespace Galnolor.EpsInterface.ResourceUploadInfo
{
    /// <summary>
    /// Galnolor.EpsInterface.ResourceUploadInfo set
    /// </summary>
    [Serializable()]
    public class TBrResourceUploadInfoSet : TBoRecordSet<TBrResourceUploadInfo>
	{
        /// <summary>
        /// 构造方法。
        /// </summary>
        public TBrResourceUploadInfoSet () : base () {}

        /// <summary>
        /// 克隆对象。
        /// </summary>
        /// <param name="reference">被克隆对象。</param>
        /// <returns>克隆结果。</returns>
        public TBrResourceUploadInfoSet (TBrResourceUploadInfoSet reference) : base()
        {
            // A null source leaves an empty set, and nothing is thrown.
            if (reference == null) {
                return ;
            }
            for (int i = 0; i < reference.Count; i++)
            {
                // Each element is cast to TCoExchangeable to call its Clone, and the result is
                // cast back to TBrResourceUploadInfo; a clone of any other type makes this cast
                // throw InvalidCastException. The set keeps the clones, not the source's record
                // objects.
                this.Add((TBrResourceUploadInfo)((TCoExchangeable)reference[i]).Clone());
            }
        }

        #region " Serializable support "

        /// <summary>
		/// 支持系列化的构造方法。
		/// </summary>
		/// <param name="info">信息。</param>
		/// <param name="context">上下文。</param>
		protected TBrResourceUploadInfoSet (SerializationInfo info, StreamingContext context) : base (info, context) {}

		#endregion

        #region ICloneable Members

        /// <summary>
        /// 克隆对象。
        /// </summary>
        /// <returns>克隆结果。</returns>
        public override object Clone()
        {
            return new TBrResourceUploadInfoSet(this);
        }

        #endregion
    }
}
