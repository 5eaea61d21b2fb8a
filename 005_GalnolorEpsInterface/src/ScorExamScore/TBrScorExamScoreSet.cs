/*
 * Holds TBrScorExamScore records in a TBoRecordSet. Its copy constructor, and so Clone, fills the
 * new set with a clone of each record rather than with the original objects.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ScorExamScore
{
	/// <summary>原始分记录集合</summary>
	[Serializable]
	public class TBrScorExamScoreSet : TBoRecordSet<TBrScorExamScore>
	{
		#region 构造函数
		/// <summary>初始化TBrScorExamScoreSet类的新实例</summary>
		public TBrScorExamScoreSet() : base()
		{
		}

		/// <summary>初始化TBrScorExamScoreSet类的新实例</summary>
		/// <param name="reference">TBrScorExamScoreSet对象实例</param>
		public TBrScorExamScoreSet(TBrScorExamScoreSet reference) : base()
		{
			// With a null reference the new set stays empty.
			if (reference == null)
				return;
			// Clone returns object, so the cast to TBrScorExamScore throws InvalidCastException if
			// a record's Clone yields another type.
			for (int index = 0; index < reference.Count; index++)
				Add((TBrScorExamScore)reference[index].Clone());
		}

		/// <summary> Serialization构造函数.</summary>
		/// <param name="info">要序列化的值</param>
		/// <param name="context">用于序列化该对象实例的数据源</param>
		protected TBrScorExamScoreSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region 引用克隆
		/// <summary>创建此实例的相同副本</summary>
		/// <returns>新的副本对象</returns>
		public override object Clone()
		{
			// The new set holds record clones, so later edits to records in either set do not show
			// up in the other as long as the record Clone builds new instances.
			return new TBrScorExamScoreSet(this);
		}
		#endregion
	}
}
