/*
 * Holds one class record: its codes, name, school stage, dates and status flags, as a mutable
 * object. String setters pass incoming values through TCoStringAffair.TrimString, while the other
 * setters store values as given. The default constructor starts every field at an empty string,
 * DateTime.MinValue, 0 or Unknown. The copy constructor and Clone both fill a new instance through
 * Copy, which assigns every field from another instance.
 */
using System;
using Galnolor.CoDatabase;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.IndustryWrapper.Class
{
	public class TWbClassItem : ICloneable
	{
		private String m_strClassCode;
		private String m_strClassName;
		private String m_strSchoolCode;
		private DateTime m_BuildClassDate;
		private CoEnumerateInteger m_SchoolStage;
		private String m_strTeacherCode;
		/// <summary>
		/// 班级内看护人员(班长)
		/// </summary>
		private String m_strMonitorCode;
		private int m_nPlaitCount;
		private CoBooleanType m_bIsFail;
		private CoBooleanType m_bIsGrad;
		private DateTime m_GradDate;
		
		/// <summary>
		/// Starts each string at "" rather than null, each date at DateTime.MinValue and each
		/// status at Unknown, so a new item has a value in every field before any setter runs.
		/// </summary>
		public TWbClassItem() : base()
		{
			m_strClassCode = "";
			m_strClassName = "";
			m_strSchoolCode = "";
			m_BuildClassDate = DateTime.MinValue;
			m_SchoolStage = CoEnumerateInteger.Unknown;
			m_strTeacherCode = "";
			m_strMonitorCode = "";
			m_nPlaitCount = 0;
			m_bIsFail = CoBooleanType.Unknown;
			m_bIsGrad = CoBooleanType.Unknown;
			m_GradDate = DateTime.MinValue;
		}

		/// <summary>
		/// The default constructor does not run here, so every field comes only from Copy; a null
		/// refer throws NullReferenceException on the first property read inside Copy.
		/// </summary>
		public TWbClassItem(TWbClassItem refer) : base()
		{
			Copy(refer);
		}
		/// <summary>
		/// 市教区县教委分配的编码(GradeCode+2位序号)
		/// </summary>
		public String ClassCode 
		{ 
			get{return m_strClassCode;}
			set
			{
				// The stored code is whatever TrimString returns, and the getter hands that stored
				// value back unchanged.
				m_strClassCode = TCoStringAffair.TrimString(value);
			}
		}
		/// <summary>
		/// 名称
		/// </summary>
		public String ClassName
		{
			get{return m_strClassName;}
			set
			{
				m_strClassName = TCoStringAffair.TrimString(value);
			}
		}
		/// <summary>
		/// 市教区县教委分配的编码
		/// </summary>
		public String SchoolCode
		{
			get{return m_strSchoolCode;}
			set{m_strSchoolCode = TCoStringAffair.TrimString(value);}
		}
		/// <summary>
		/// 建立班级的时间
		/// </summary>
		public DateTime BuildClassDate
		{
			get{return m_BuildClassDate;}
			set{m_BuildClassDate = value;}
		}
		/// <summary>
		/// 学段
		/// </summary>
		public CoEnumerateInteger SchoolStage
		{
			get{return m_SchoolStage;}
			set{m_SchoolStage = value;}
		}
		public String TeacherCode
		{
			get{return m_strTeacherCode;}
			set{m_strTeacherCode = TCoStringAffair.TrimString(value);}
		}
		public String MonitorCode
		{
			get{return m_strMonitorCode;}
			set{m_strMonitorCode = TCoStringAffair.TrimString(value);}
		}
		public int PlaitCount
		{
			get{return m_nPlaitCount;}
			set{m_nPlaitCount = value;}
		}
		public CoBooleanType IsFail
		{
			get{return m_bIsFail;}
			set{m_bIsFail = value;}
		}
		/// <summary>
		/// 否为毕业班级
		/// </summary>
		public CoBooleanType IsGrad
		{
			get{return m_bIsGrad;}
			set{m_bIsGrad = value;}
		}
		/// <summary>
		/// 毕业时间
		/// </summary>
		public DateTime GradDate
		{
			get{return m_GradDate;}
			set{m_GradDate = value;}
		}
		/// <summary>
		/// Overwrites all eleven fields from item. The getters return the raw fields, so
		/// item.m_bIsGrad gives the same value as item.IsGrad, and no setter or trimming runs again
		/// on the copied values.
		/// </summary>
		public void Copy(TWbClassItem item)
		{
			m_strClassCode = item.ClassCode;
			m_strClassName = item.ClassName;
			m_strSchoolCode = item.SchoolCode;
			m_BuildClassDate = item.BuildClassDate;
			m_SchoolStage = item.SchoolStage;
			m_strTeacherCode = item.TeacherCode;
			m_strMonitorCode = item.MonitorCode;
			m_nPlaitCount = item.PlaitCount;
			m_bIsFail = item.IsFail;
			m_bIsGrad = item.m_bIsGrad;
			m_GradDate =item.m_GradDate;
		}
		#region ICloneable 成员

		/// <summary>
		/// Returns a new TWbClassItem filled by Copy, typed as object, so callers cast it back.
		/// </summary>
		public object Clone()
		{
			return new TWbClassItem(this);
		}

		#endregion
	}
}
