using System.Data.Common;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

using System.Runtime.Serialization;


namespace Galnolor.EpsInterface.AssetGive { 
	/// <summary>
	/// 资产赠送合并表对象集合
	/// </summary>
	[System.Serializable]
	public class TBrAssetGiveSet : TBoRecordSet<TBrAssetGive> 
	{
		#region 构造函数
		/// <summary>
		/// 当前类型构造函数
		/// </summary>
		public TBrAssetGiveSet() : base()
		{
		}

		/// <summary>
		/// 当前类型构造函数
		/// </summary>
		/// <param name="reference">参考对象</param>
		public TBrAssetGiveSet(TBrAssetGiveSet reference) : base()
		{
			// A null reference gives an empty set instead of an exception.
			if (reference == null)
			{
				return;
			}
			for (int i = 0; i < reference.Count; i++)
			{
				// Records are cloned one by one, so the copy owns its own record objects.
				this.Add(((TBrAssetGive)reference[i]).Clone() as TBrAssetGive);
			}
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">串行化上下文</param>
		protected TBrAssetGiveSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// 产生当前对象克隆
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Clone returns a deep copy built by the copy constructor.
			return new TBrAssetGiveSet(this);
		}
		#endregion
	}
}
