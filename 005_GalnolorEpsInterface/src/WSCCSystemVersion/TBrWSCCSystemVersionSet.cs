using System;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.WSCCSystemVersion
{	/// <summary>
	/// WSCCSystemVersionInfo记录集
	/// </summary>
	[Serializable]
	public class TBrWSCCSystemVersionSet : TBoRecordSet<TBrWSCCSystemVersion>
	{
		/// <summary>
		/// 初始化
		/// </summary>
		public TBrWSCCSystemVersionSet()
		{
		}

		/// <summary>
		/// 定制克隆
		/// </summary>
		/// <param name="reference"></param>
		public TBrWSCCSystemVersionSet(TBrWSCCSystemVersionSet reference)
		{
			// A null reference leaves the set empty rather than throwing.
			if (null == reference) return;

			for (int i=0;i<reference.Count;i++)
			{
				// Records are cloned one by one so edits to the copy never reach the source set.
				this.Add((TBrWSCCSystemVersion)reference[i].Clone());
			}
		}

		/// <summary>
		/// 反序列化
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		protected TBrWSCCSystemVersionSet(SerializationInfo info, StreamingContext context) : base(info, context){}
		
		/// <summary>
		/// 克隆
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Clone builds a new set of cloned records via the copy constructor.
			return new TBrWSCCSystemVersionSet(this);
		}
	}
}
