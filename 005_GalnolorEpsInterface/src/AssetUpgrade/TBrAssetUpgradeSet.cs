using System.Runtime.Serialization;

using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetUpgrade
{
	/// <summary>
	/// 资产升级集,可用于存放资产升级记录以用来查询、添加、修改、删除操作.
	/// </summary>
	[System.Serializable]
	public class TBrAssetUpgradeSet : TBoRecordSet<TBrAssetUpgrade>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrAssetUpgradeSet()			:base()
															{}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">被复制记录集</param>
		public TBrAssetUpgradeSet(TBrAssetUpgradeSet reference)			:base()
															{if(reference==null) return;
															// Every record is cloned before it is added, so
															// editing the copy never changes records in the
															// reference. A null reference yields an empty set.
															for(int i=0;i<reference.Count;i+=1)
																Add((TBrAssetUpgrade)reference[i].Clone());}
		/// <summary>
		/// 构造函数
		/// 用于系列化
		/// </summary>
		/// <param name="info">系列化对象</param>
		/// <param name="context">系列化限定</param>
		protected TBrAssetUpgradeSet(SerializationInfo info,StreamingContext context)
																														: base(info,context)
																														{}
		#region TCoExchangeable Members
		/// <summary>
		/// 深度克隆方法
		/// 提供深度复制对象功能.
		/// </summary>
		/// <returns>复制后对象</returns>
		public override object Clone()
		{
			// Clone delegates to the copy constructor, which clones each record.
			return new TBrAssetUpgradeSet(this);
		}
		#endregion TCoExchangeable Members
	}
}
