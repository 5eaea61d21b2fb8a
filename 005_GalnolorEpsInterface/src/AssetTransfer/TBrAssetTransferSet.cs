/*
 * Holds the asset transfer records as a serializable record set. Copying walks the source by index
 * and adds a clone of each record in the same order. Clone reuses that path, and deserialization
 * goes through the base.
 */
using System.Data.Common;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

using System.Runtime.Serialization;


namespace Galnolor.EpsInterface.AssetTransfer { 
	/// <summary>
	/// 资产调拨表对象集合
	/// </summary>
	[System.Serializable]
	public class TBrAssetTransferSet : TBoRecordSet<TBrAssetTransfer> 
	{
		#region 构造函数
		/// <summary>
		/// 当前类型构造函数
		/// </summary>
		public TBrAssetTransferSet() : base()
		{
		}

		/// <summary>
		/// 当前类型构造函数
		/// </summary>
		/// <param name="reference">参考对象</param>
		public TBrAssetTransferSet(TBrAssetTransferSet reference) : base()
		{
			// A null source gives an empty set, not an exception.
			if (reference == null)
			{
				return;
			}
			for (int i = 0; i < reference.Count; i++)
			{
				// The element is cast to TBrAssetTransfer before Clone is called on it.
				this.Add(((TBrAssetTransfer)reference[i]).Clone() as TBrAssetTransfer);
			}
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">串行化上下文</param>
		protected TBrAssetTransferSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// 产生当前对象克隆
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// The copy constructor builds the new set.
			return new TBrAssetTransferSet(this);
		}
		#endregion
	}
}
