/*
 * Holds one grade record: code, name, school stage, number and fail flag. String setters pass
 * values through TCoStringAffair.TrimString. The copy constructor and Clone fill a new instance
 * through Copy.
 */
using System;
using Galnolor.CoDatabase;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.IndustryWrapper.Grade
{
	public class TWbGradeItem : ICloneable
	{
		private String m_strGradeCode;
		private String m_strGradeName;
		private CoEnumerateInteger m_SchoolStage;
		private int m_nGradeNumber;
		private CoBooleanType m_bIsFail;
		
		public TWbGradeItem() : base()
		{
			m_strGradeCode = "";
			m_strGradeName = "";
			m_SchoolStage = CoEnumerateInteger.Unknown;
			// Until it is assigned, GradeNumber reads int.MinValue rather than 0.
			m_nGradeNumber = int.MinValue;
			m_bIsFail = CoBooleanType.Unknown;
		}

		public TWbGradeItem(TWbGradeItem refer) : base()
		{
			Copy(refer);
		}
		/// <summary>
		/// 市教区县教委分配的编码
		/// </summary>
		public String GradeCode 
		{ 
			get{return m_strGradeCode;}
			set
			{
				m_strGradeCode = TCoStringAffair.TrimString(value);
			}
		}
		/// <summary>
		/// 名称
		/// </summary>
		public String GradeName
		{
			get{return m_strGradeName;}
			set
			{
				m_strGradeName = TCoStringAffair.TrimString(value);
			}
		}
		/// <summary>
		/// 学段
		/// </summary>
		public CoEnumerateInteger SchoolStage
		{
			get{return m_SchoolStage;}
			set{m_SchoolStage = value;}
		}
		public int GradeNumber
		{
			get{return m_nGradeNumber;}
			set{m_nGradeNumber = value;}
		}
		public CoBooleanType IsFail
		{
			get{return m_bIsFail;}
			set{m_bIsFail = value;}
		}
		/// <summary>
		/// Assigns all five fields through the getters, so values carry over as stored without
		/// being trimmed again; a null item throws NullReferenceException.
		/// </summary>
		public void Copy(TWbGradeItem item)
		{
			m_strGradeCode = item.GradeCode;
			m_strGradeName = item.GradeName;
			m_SchoolStage = item.SchoolStage;
			m_nGradeNumber = item.GradeNumber;
			m_bIsFail = item.IsFail;
		}
		#region ICloneable 成员

		public object Clone()
		{
			return new TWbGradeItem(this);
		}

		#endregion
	}
}
