/*
 * Serializable record set of TBrSubjectInfo records; Clone builds a new set through the copying
 * constructor, which adds each source record's own Clone result.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Newtonsoft.Json;

namespace Galnolor.EpsInterface.SubjectInfo
{
	/// <summary>
/// 学科信息记录集。
/// </summary>
[Serializable]
public class TBrSubjectInfoSet : TBoRecordSet<TBrSubjectInfo>
{
#region init

		public TBrSubjectInfoSet()
    {}
	      public TBrSubjectInfoSet(TBrSubjectInfoSet reference)
    {
        // A null reference yields an empty set rather than an exception.
        if (reference==null) return;
        for (int i=0;i<reference.Count;i++)
        {
            // Clone returns object, so the cast back to TBrSubjectInfo is required before Add.
            this.Add((TBrSubjectInfo)reference[i].Clone());
        }
    }
	
	protected TBrSubjectInfoSet(SerializationInfo info,StreamingContext context):base(info,context)
	{}

#endregion

	/// <summary>
	/// Clone
	/// </summary>
	/// <returns>TBrSubjectInfoSet</returns> 
	public override object Clone()
	{
	    return new TBrSubjectInfoSet(this);
	}

}
}
