using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetAllocationList
{
	/// <summary>
	/// BrAssetAllocationList数据集合类
	/// </summary>
	[System.Serializable]
	public class TBrAssetAllocationListSet : TBoRecordSet<TBrAssetAllocationList>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrAssetAllocationListSet()
		{
		}

		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference">参考对象</param>
		public TBrAssetAllocationListSet(TBrAssetAllocationListSet reference)
		{
			// A null reference gives an empty set, built by the implicit base default constructor.
			if (reference == null)
			{
				return;
			}
			for (int i = 0; i < reference.Count; i++)
			{
				// Each record is cloned, so the new set shares no record objects with the source.
				this.Add((TBrAssetAllocationList)((TCoExchangeable)reference[i]).Clone());
			}
		}

		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列化上下文</param>
		protected TBrAssetAllocationListSet(SerializationInfo info, StreamingContext context)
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
			// Clone returns a deep copy of the records through the copy constructor.
			return (TBrAssetAllocationListSet)(new TBrAssetAllocationListSet(this));
		}
	}
}
