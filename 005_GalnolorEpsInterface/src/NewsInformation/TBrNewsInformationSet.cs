using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.NewsInformation
{
	/// <summary>
	/// 家长学习通信息记录集
	/// </summary>
	[System.Serializable]
	public class TBrNewsInformationSet : TBoRecordSet<TBrNewsInformation>
	{
		/// <summary>
		/// 创建家长学习通信息记录集
		/// </summary>
		public TBrNewsInformationSet() : base()
		{
		}

		/// <summary>
		/// 创建家长学习通信息记录集
		/// </summary>
		/// <param name="reference">作为参照的记录集</param>
		public TBrNewsInformationSet(TBrNewsInformationSet reference)
		{
			// A null reference yields an empty record set.
			if (reference == null)
			{
				return;
			}

			// Each record is cloned in order, so the copy shares no record objects with the
			// reference.
			for (int i = 0;i < reference.Count;i++)
			{
				Add((TBrNewsInformation)reference[i].Clone());
			}
		}

		/// <summary>
		/// 通过序列化信息和流上下文处理序列化
		/// </summary>
		/// <param name="info">系列化将用到的对象的信息</param>
		/// <param name="context">目标对象的数据流的上下文</param>
		protected TBrNewsInformationSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// 生成当前对象的一个克隆
		/// </summary>
		/// <returns>返回一个当前对象的克隆</returns>
		public override object Clone()
		{
			// The copy constructor clones every record into the new set.
			return new TBrNewsInformationSet(this);
		}
	}
}
