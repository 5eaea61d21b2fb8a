/*
 * Holds two collections for course-classroom data: a list of BrCourseClassroomInfoField entries
 * and a serializable set of TBrCourseClassroomInfo records. Each class can be built empty, by
 * copying another instance, or by deserialization, and Clone on either one goes through its copy
 * constructor. The field list copies its entries as they are, while the record set calls Clone on
 * each record before adding it.
 */
using System;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
namespace Galnolor.EpsInterface.CourseClassroomInfo
{
	/// <summary>
	/// TBrCourseClassroomInfoFields 提供 記錄集欄位(部份)的功能。
	///<para>功能項目：</para>
	///	<para>１、設定欄位。</para>
	///	<para>２、設定片段欄位。</para>
	///<para>３、清除所有欄位。</para>
	public class TBrCourseClassroomInfoFields : TBoFields<BrCourseClassroomInfoField>
	{
		/// <summary>
		/// new
		/// </summary>
		public TBrCourseClassroomInfoFields() : base()
		{}

		/// <summary>
		/// A null array gives an empty list; otherwise entries are added in array order.
		/// </summary>
		public TBrCourseClassroomInfoFields(params BrCourseClassroomInfoField[] fields) : this()
		{
			if(fields != null)
			{
				for(int i = 0; i < fields.Length; i++) this.Add(fields[i]);
			}
		}
		/// <summary>
		/// new
		/// </summary>
		/// <param name="reference"></param>
		public TBrCourseClassroomInfoFields(TBrCourseClassroomInfoFields reference) : this()
		{
			// A null source gives an empty list rather than throwing.
			if(reference == null) return;
			for(int i = 0; i < reference.Count; i++)
			{
				// Entries are added without calling Clone, unlike the record set's copy
				// constructor below.
				this.Add(reference[i]);
			}
		}

		#region  .Net Framework 自動產生的程式碼

	    protected TBrCourseClassroomInfoFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
	    {
	    }
		#endregion
		public override object Clone()
		{
			return new TBrCourseClassroomInfoFields(this);
		}
	}

	/// <summary>
	/// TBrCourseClassroomInfoSet 提供 欄位CourseClassroomInfo 記錄集合 的功能。
	///<para>功能項目：</para>
	///<para>１、新增、更改、刪除、讀取</para>
	///<para>２、條件過瀘、欄位(部份)、排序  </para>
	///<para>３、對記錄集合進行搜尋</para>
	///<para>４、其他功能由父類別提供。</para>
	[Serializable]
	public class TBrCourseClassroomInfoSet : TBoRecordSet<TBrCourseClassroomInfo>
	{
		/// <summary>
		/// new
		/// </summary>
		public TBrCourseClassroomInfoSet() : base() {}

		/// <summary>
		/// clone
		/// </summary>
		/// <param name="reference">v</param>
		public TBrCourseClassroomInfoSet(TBrCourseClassroomInfoSet reference):this()
		{
			if(reference == null) return;
			for(int i = 0; i < reference.Count; i++)
			{
				// The result of each record's Clone is cast back to TBrCourseClassroomInfo, so a
				// Clone returning any other type would throw InvalidCastException here.
				this.Add((TBrCourseClassroomInfo)reference[i].Clone());
			}
		}

		#region  .Net Framework 自動產生的程式碼

	    protected TBrCourseClassroomInfoSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		#endregion
		public override object Clone()
		{
			// The copy keeps the source's record order.
			return new TBrCourseClassroomInfoSet(this);
		}
	}
}
