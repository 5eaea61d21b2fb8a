/*
 * Provides a serializable record set of TBrCombinationPaperType records built on TBoRecordSet. Its
 * copy constructor does not put the source's records into the new set. It clones each one through
 * TCoExchangeable and adds the clone instead. Clone returns a new set made by that constructor.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.CombinationPaperType
{
	/// <summary>
	/// CombinationPaperType 的摘要说明。
	/// 
	/// 组合试卷类型记录集
	/// </summary>
	
	[Serializable]
	public class TBrCombinationPaperTypeSet : TBoRecordSet<TBrCombinationPaperType>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrCombinationPaperTypeSet()
			: base()
		{

		}

		/// <summary>
		/// 用其他记录集提供初始化数据的构造函数
		/// </summary>
		/// <param name="reference">指定用于初始化本记录集的记录集</param>
		public TBrCombinationPaperTypeSet(TBrCombinationPaperTypeSet reference)
		{
			// A null reference returns at once and leaves an empty set. The base constructor still
			// runs implicitly.
			if(null == reference)
				return;
			for(int i=0; i<reference.Count; i++)
				this.Add((TBrCombinationPaperType)(((TCoExchangeable)reference[i]).Clone()));
		}

		/// <summary>
		/// 用于序列化所需要的方法
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrCombinationPaperTypeSet(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{

		}

		#region ICloneable 成员

		public override object Clone()
		{
			// Unlike a plain element copy, each record in the result is a clone of the source
			// record.
			return new TBrCombinationPaperTypeSet(this);
		}

		#endregion
	}

}
