using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PlacementScoreSection
{
	/// <summary>
	/// 生源安排新生(小分段)成绩区间数据集
	/// </summary>
	[Serializable]
	public class TBrPlacementScoreSectionSet : TBoRecordSet<TBrPlacementScoreSection>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrPlacementScoreSectionSet()
		{
		}

		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference">引用对象</param>
		public TBrPlacementScoreSectionSet(TBrPlacementScoreSectionSet reference)
		{
			// This constructor does not chain to this(). With a null reference it returns an empty
			// set.
			if(reference == null)
			{
				return;
			}

			for(int i = 0; i < reference.Count; i++)
			{
				// Each record is cloned, so editing a record in the copy leaves the original set
				// unchanged. The clones go through TBrPlacementScoreSection.Clone, so any
				// narrowing that method does to search bounds carries over.
				Add((TBrPlacementScoreSection)reference[i].Clone());
			}
		}

		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">流上下文环境</param>
		protected TBrPlacementScoreSectionSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            
		}

		/// <summary>
		/// 克隆
		/// </summary>
		/// <returns>克隆出的对象</returns>
		public override object Clone()
		{
			return new TBrPlacementScoreSectionSet(this);
		}
	}
}
