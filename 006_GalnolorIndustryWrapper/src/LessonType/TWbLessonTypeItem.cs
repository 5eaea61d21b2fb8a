/*
 * Holds one lesson type's summary as a mutable value that can be duplicated. The string properties
 * pass assigned values through TCoStringAffair.TrimString. Copy, the copy constructor and Clone
 * carry all six fields across, so a copy starts equal to its source.
 */
using System;
using Galnolor.CoDatabase;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.IndustryWrapper.LessonType
{
	/// <summary>
	/// 课程类型摘要信息，课程类型池中的数据项。
	/// </summary>
	public class TWbLessonTypeItem : ICloneable
	{
		private string m_strLessonTypeCode;     // 课程类型编码
		private string m_strLessonTypeName;     // 课程类型名称
		private CoEnumerateInteger m_TermCode;  // 学段
		private string m_strSubjectCode;        // 科目编码
		private int m_nSortOrder;               // 排序号
		private CoBooleanType m_bIsFail;        // 是否作废

		/// <summary>
		/// Starts with empty strings, a zero sort order and Unknown for the term and the void flag,
		/// so a fresh item holds no null strings.
		/// </summary>
		public TWbLessonTypeItem()
		{
			m_strLessonTypeCode = "";
			m_strLessonTypeName = "";
			m_TermCode = CoEnumerateInteger.Unknown;
			m_strSubjectCode = "";
			m_nSortOrder = 0;
			m_bIsFail = CoBooleanType.Unknown;
		}

		/// <summary>
		/// A null refer throws NullReferenceException inside Copy, since Copy reads its properties
		/// without a check.
		/// </summary>
		public TWbLessonTypeItem(TWbLessonTypeItem refer)
		{
			Copy(refer);
		}

		public string LessonTypeCode
		{
			get { return m_strLessonTypeCode; }
			set { m_strLessonTypeCode = TCoStringAffair.TrimString(value); }
		}

		public string LessonTypeName
		{
			get { return m_strLessonTypeName; }
			set { m_strLessonTypeName = TCoStringAffair.TrimString(value); }
		}

		public CoEnumerateInteger TermCode
		{
			get { return m_TermCode; }
			set { m_TermCode = value; }
		}

		public string SubjectCode
		{
			get { return m_strSubjectCode; }
			set { m_strSubjectCode = TCoStringAffair.TrimString(value); }
		}

		public int SortOrder
		{
			get { return m_nSortOrder; }
			set { m_nSortOrder = value; }
		}

		public CoBooleanType IsFail
		{
			get { return m_bIsFail; }
			set { m_bIsFail = value; }
		}

		/// <summary>
		/// Reads the source through its getters, which return the stored fields unchanged, and
		/// writes the fields directly, so no value passes through TrimString a second time.
		/// </summary>
		public void Copy(TWbLessonTypeItem item)
		{
			m_strLessonTypeCode = item.LessonTypeCode;
			m_strLessonTypeName = item.LessonTypeName;
			m_TermCode = item.TermCode;
			m_strSubjectCode = item.SubjectCode;
			m_nSortOrder = item.SortOrder;
			m_bIsFail = item.IsFail;
		}

		public object Clone()
		{
			return new TWbLessonTypeItem(this);
		}
	}
}
