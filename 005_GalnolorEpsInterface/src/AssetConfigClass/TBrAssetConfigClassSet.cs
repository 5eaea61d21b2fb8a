/*
 * Holds TBrAssetConfigClass records on top of TBoRecordSet and can be built empty, from serialized
 * data or as a copy of another set. Clone makes its copy through that copy constructor.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetConfigClass
{
	/// <summary>
	/// TBrAssetConfigClassSet 的摘要说明。
	/// </summary>
	[Serializable]
	public class TBrAssetConfigClassSet : TBoRecordSet<TBrAssetConfigClass>
	{
        #region ========== 构造函数 ==========
        /// <summary>
		/// 公共构造函数。
		/// </summary>
        public TBrAssetConfigClassSet()
            : base()
		{
		}
        /// <summary>
        /// 拷贝构造函数。
        /// </summary>
        public TBrAssetConfigClassSet(TBrAssetConfigClassSet reference)
            : this()
        {
            if (reference == null)
                return;

            // Each record is copied through its own Clone and cast back, in index order, so the
            // new set holds the Clone results rather than the source records. A null reference
            // returns early and leaves the set empty.
            for (int index = 0; index < reference.Count; index++)
                Add((TBrAssetConfigClass)reference[index].Clone());
        }
		/// <summary>
		/// 从序列化数据中初始化。
		/// </summary>
		protected TBrAssetConfigClassSet(SerializationInfo info,StreamingContext context) : base(info,context) 
		{
		}
		/// <summary>
		/// 由接口 ICloneable 派生的深层复制方法。
		/// </summary>
        public override object Clone()
        {
            return new TBrAssetConfigClassSet(this);
        }

        #endregion
    }
}
