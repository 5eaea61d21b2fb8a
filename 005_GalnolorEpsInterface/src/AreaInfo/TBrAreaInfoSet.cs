using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AreaInfo
{
	/// <summary>
	/// BrAreaInfo数据集合类	
	/// </summary>
	[System.Serializable]
	public class TBrAreaInfoSet : TBoRecordSet<TBrAreaInfo>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrAreaInfoSet()
		{
		}

		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference">参考对象</param>
		public TBrAreaInfoSet(TBrAreaInfoSet reference)
		{
			// A null reference leaves the set empty instead of throwing.
			if (reference == null)
			{
				return;
			}
			for (int i = 0; i < reference.Count; i++)
			{
				// Each area record is cloned through TCoExchangeable, so later edits never leak
				// between the two sets.
				this.Add((TBrAreaInfo)((TCoExchangeable)reference[i]).Clone());
			}
		}

		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列化上下文</param>
		protected TBrAreaInfoSet(SerializationInfo info, StreamingContext context)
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
			// Clone returns an independent set whose records are copies.
			return (TBrAreaInfoSet)(new TBrAreaInfoSet(this));
		}
	}
}
