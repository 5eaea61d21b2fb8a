using System;
using Galnolor.CoDatabase;
using Galnolor.CoCommon.ForAffair;
using Galnolor.EpsInterface.Wrapper;

namespace Galnolor.BasicWrapper.Lexical
{
	/// <summary>
	/// 	统计资料的关键描述.
	/// 	通过包含表名，词条类别，词条类别的编码.来描述一条需要统计的统计资料，迸且可以创建统计资料.
	/// </summary>
	public class TWbLexicalKey
	{
		/// <summary>
		/// 关联表类型.
		/// </summary>
		private CoEnumerateInteger m_LexicaType;
		/// <summary>
		/// 词条类别.
		/// </summary>
		private string  m_strLemmaSort;
		/// <summary>
		/// 词条标识.
		/// </summary>
		private string m_strLemmaCode;

		/// <summary>
		/// 构造函数.
		/// </summary>
		/// <param name="lexicaType">		关联表类型.</param>
		/// <param name="strLemmaSort">		词条类别.</param>
		/// <param name="strLemmaCode">		词条标识.</param>
		public TWbLexicalKey( CoEnumerateInteger lexicaType , string strLemmaSort , string strLemmaCode )
		{
			// Both strings are trimmed before the check, so values of only spaces are rejected.
			// The stored values are the trimmed forms.
			strLemmaSort = TCoStringAffair.TrimString( strLemmaSort );
			strLemmaCode = TCoStringAffair.TrimString( strLemmaCode );
			// All three parts are required and the fields have no setters, so every instance holds
			// a known table type and two non-empty codes.
			if ( lexicaType == CoEnumerateInteger.Unknown || strLemmaSort.Length == 0 || strLemmaCode.Length == 0 ) throw new ArgumentException();

			this.m_LexicaType	= lexicaType;
			this.m_strLemmaSort	= strLemmaSort;
			this.m_strLemmaCode	= strLemmaCode;
		}

		/// <summary>
		/// 关联表类型.
		/// </summary>
		public CoEnumerateInteger LexicaType { get { return this.m_LexicaType; } }

		/// <summary>
		/// 词条类别（编码）.
		/// </summary>
		public string LemmaSort { get { return this.m_strLemmaSort; } }

		/// <summary>
		/// 词条标识.
		/// </summary>
		public string LemmaCode { get { return this.m_strLemmaCode; } }

	}
}
