/*
 * Holds a serializable collection of TBrAssetCheck records on top of TBoRecordSet. The copying
 * constructor fills the new set with each record's Clone result rather than with the record
 * itself, and Clone returns a set built that way.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetCheck
{   
    /// <summary>
	/// TBrAssetCheckSet的摘要说明。
	/// </summary>
    [System.Serializable]
    public class TBrAssetCheckSet : TBoRecordSet<TBrAssetCheck>
    {
        #region "构造函数"
		/// <summary>
        /// 构造函数
        /// </summary>
        public TBrAssetCheckSet() : base()
        {
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="reference">TBrAssetCheckSet类型,提供初始化引用</param>
        public TBrAssetCheckSet(TBrAssetCheckSet reference) : this()
        {
            // A null source gives an empty set instead of an exception.
            if(reference == null)
            {
                return;
            }
            
            for(int i = 0;i < reference.Count;i++)
            {
                // Records are copied in index order, so the new set keeps the source's sequence,
                // and the cast expects each record's Clone to return a TBrAssetCheck.
                this.Add((TBrAssetCheck)reference[i].Clone());			
            }
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="info">System.Runtime.Serialization.SerializationInfo类型</param>
        /// <param name="context">System.Runtime.Serialization.StreamingContext类型</param>        
		protected TBrAssetCheckSet(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		#endregion
		
		#region "克隆"
        /// <summary>
        /// 克隆当前对象。
        /// </summary>
        /// <returns>当前对象的复制对象</returns>
        public override object Clone()
        {
            // How far the copy is separate from this set depends on TBrAssetCheck.Clone, which is
            // called once per record.
            return new TBrAssetCheckSet(this);
        }
		#endregion
    }
}
