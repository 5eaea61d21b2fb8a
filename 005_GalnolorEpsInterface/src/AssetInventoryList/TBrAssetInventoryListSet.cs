using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetInventoryList
{
	/// <summary>
	/// BrAssetInventoryList数据集合类
	/// </summary>
	[System.Serializable]
	public class TBrAssetInventoryListSet : TBoRecordSet<TBrAssetInventoryList>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrAssetInventoryListSet()
		{
		}

		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference">参考对象</param>
		public TBrAssetInventoryListSet(TBrAssetInventoryListSet reference)
		{
			// A null reference leaves the set empty; the default base constructor runs implicitly.
			if (reference == null)
			{
				return;
			}
			for (int i = 0; i < reference.Count; i++)
			{
				// Records are deep-copied through their own Clone, so a cast failure here means a
				// foreign element type.
				this.Add((TBrAssetInventoryList)((TCoExchangeable)reference[i]).Clone());
			}
		}

		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列化上下文</param>
		protected TBrAssetInventoryListSet(SerializationInfo info, StreamingContext context)
			:
			base(info, context)
		{
		}

		/// <summary>
		/// 拷贝对象
		/// </summary>
		/// <returns>拷贝对象</returns>
		public override object Clone()
		{
			// Clone returns an independent set built by the deep-copying copy constructor.
			return (TBrAssetInventoryListSet)(new TBrAssetInventoryListSet(this));
		}
	}
}
