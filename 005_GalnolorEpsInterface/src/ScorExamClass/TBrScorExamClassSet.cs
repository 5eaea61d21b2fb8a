/*
 * Holds a collection of TBrScorExamClass records whose Clone produces an independent copy by
 * cloning every element into a new set.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ScorExamClass
{
	/// <summary>
	/// 成绩考试班级的集合及项目类
	/// </summary>
	[Serializable]
	public class TBrScorExamClassSet : TBoRecordSet<TBrScorExamClass>
	{
		public TBrScorExamClassSet():base()
		{
		}
				
		public TBrScorExamClassSet(TBrScorExamClassSet reference)
		{
			if(reference == null)
				return;
			for(int iIndex=0;iIndex<reference.Count; iIndex++)
			{
				// Each element is cloned, so edits to the copy don't reach the source records.
				this.Add((TBrScorExamClass)reference[iIndex].Clone());
			}
		}
		
		protected TBrScorExamClassSet(SerializationInfo info, StreamingContext context):base(info, context)
		{
		}

		public override object Clone()
		{
			return new TBrScorExamClassSet(this);
		}
	}
}
