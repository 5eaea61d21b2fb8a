/*
 * Keeps class records in memory in a sorted list keyed by class code, with every list access
 * bracketed by the read or write calls inherited from TCoRwObject. Add, modify, add-or-modify,
 * remove and clear run inside BeginWrite/EndWrite and change the stored items in place. Queries
 * run inside BeginRead/EndRead and return clones rather than the stored items. Every lookup goes
 * through IndexOf, so codes are trimmed before searching. Multi-item queries gather clones under
 * the read bracket, then sort them with TWbClassComparer after EndRead.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoCommon.ForStructure;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.Class {
	public class TWbClassPool : TCoRwObject {
		/// <summary>
		/// Keyed by class code and kept in key order; an index from IndexOf is only meaningful
		/// while the bracket that produced it is still held.
		/// </summary>
		private SortedList<string, TWbClassItem> m_Items;
		private TCoChainVessel m_ChainVessel;
		/// <summary>
		/// Starts at DateTime.MinValue and changes only through the UpdateTime setter; no pool
		/// operation touches it.
		/// </summary>
		private DateTime m_dtUpdateTime;
		/// <summary>
		/// Orders every array and dictionary that a multi-item query returns.
		/// </summary>
		private TWbClassComparer m_Comparer;
		public TWbClassPool() {
			this.m_Items = new SortedList<string, TWbClassItem>();
			this.m_ChainVessel = new TCoChainVessel();
			this.m_dtUpdateTime = DateTime.MinValue;
			this.m_Comparer = new TWbClassComparer();
		}
		public int ClassCount {
			get {
				this.BeginRead();
				int nResult = this.m_Items.Count;
				this.EndRead();
				return nResult;
			}
		}
		/// <summary>
		/// Copies the keys inside one read bracket, so the array length and its contents come from
		/// the same state of the list; codes come out in the list's key order.
		/// </summary>
		public string[] ClassCodes {
			get {
				this.BeginRead();
				string[] strArray = new string[m_Items.Count];
				for (int i = 0; i < m_Items.Count; i++)
					strArray[i] = m_Items.Keys[i];
				this.EndRead();

				return strArray;
			}
		}
		public DateTime UpdateTime {
			get {
				return this.m_dtUpdateTime;
			}
			set {
				this.m_dtUpdateTime = value;
			}
		}
		/// <summary>
		/// Lookups trim the code first, as the ClassCode setter does for the keys added.
		/// </summary>
		private int IndexOf(string strClassCode) {
			return m_Items.IndexOfKey(TCoStringAffair.TrimString(strClassCode));
		}
		/// <summary>
		/// Returns the stored instance itself, not a clone, so callers must already hold a read or
		/// write bracket and must clone anything they hand out.
		/// </summary>
		private TWbClassItem Locate(string strClassCode) {
			int node = this.IndexOf(strClassCode);
			if (node == -1)
				return null;
			else
				return m_Items.Values[node];
		}
		public bool IsExsitsClass(string strClassCode) {
			this.BeginRead();
			int nResult = this.IndexOf(strClassCode);
			this.EndRead();

			return nResult != -1;
		}
		/// <summary>
		/// Upsert: if the trimmed code is not found a new item is built and added, otherwise all
		/// eleven fields of the stored item are overwritten in place.
		/// </summary>
		public void AddOrModifyClass(string strClassCode, string strClassName, string strSchoolCode, DateTime BuildClassDate, CoEnumerateInteger SchoolStage, string strTeacherCode, string strMonitorCode, int nPlaitCount, CoBooleanType IsFail, CoBooleanType IsGrad, DateTime GradDate) {
			this.BeginWrite();

			TWbClassItem node = this.Locate(strClassCode);
			if (node == null) {
				node = new TWbClassItem();
				node.ClassCode = strClassCode;
				node.ClassName = strClassName;
				node.SchoolCode = strSchoolCode;
				node.BuildClassDate = BuildClassDate;
				node.SchoolStage = SchoolStage;
				node.TeacherCode = strTeacherCode;
				node.MonitorCode = strMonitorCode;
				node.PlaitCount = nPlaitCount;
				node.IsFail = IsFail;
				node.IsGrad = IsGrad;
				node.GradDate = GradDate;
				// The ClassCode setter has trimmed the code (null gives ""), so the key is the one Locate
				// missed and Add meets no duplicate.
				m_Items.Add(node.ClassCode, node);
			} else {
				node.ClassCode = strClassCode;
				node.ClassName = strClassName;
				node.SchoolCode = strSchoolCode;
				node.BuildClassDate = BuildClassDate;
				node.SchoolStage = SchoolStage;
				node.TeacherCode = strTeacherCode;
				node.MonitorCode = strMonitorCode;
				node.PlaitCount = nPlaitCount;
				node.IsFail = IsFail;
				node.IsGrad = IsGrad;
				node.GradDate = GradDate;
			}
			this.EndWrite();
		}
		/// <summary>
		/// Unlike AddOrModifyClass, an existing code is left untouched and the call silently does
		/// nothing.
		/// </summary>
		public void AddClass(string strClassCode, string strClassName, string strSchoolCode, DateTime BuildClassDate, CoEnumerateInteger SchoolStage, string strTeacherCode, string strMonitorCode, int nPlaitCount, CoBooleanType IsFail, CoBooleanType IsGrad, DateTime GradDate) {
			this.BeginWrite();
			if (this.IndexOf(strClassCode) == -1) {
				TWbClassItem node = new TWbClassItem();
				node.ClassCode = strClassCode;
				node.ClassName = strClassName;
				node.SchoolCode = strSchoolCode;
				node.BuildClassDate = BuildClassDate;
				node.SchoolStage = SchoolStage;
				node.TeacherCode = strTeacherCode;
				node.MonitorCode = strMonitorCode;
				node.PlaitCount = nPlaitCount;
				node.IsFail = IsFail;
				node.IsGrad = IsGrad;
				node.GradDate = GradDate;
				m_Items.Add(node.ClassCode, node);
			}
			this.EndWrite();
		}
		/// <summary>
		/// An unknown code is ignored; nothing is added and nothing signals the miss.
		/// </summary>
		public void ModifyClass(string strClassCode, string strClassName, string strSchoolCode, DateTime BuildClassDate, CoEnumerateInteger SchoolStage, string strTeacherCode, string strMonitorCode, int nPlaitCount, CoBooleanType IsFail, CoBooleanType IsGrad, DateTime GradDate) {
			this.BeginWrite();
			TWbClassItem node = this.Locate(strClassCode);
			if (node != null) {
				node.ClassCode = strClassCode;
				node.ClassName = strClassName;
				node.SchoolCode = strSchoolCode;
				node.BuildClassDate = BuildClassDate;
				node.SchoolStage = SchoolStage;
				node.TeacherCode = strTeacherCode;
				node.MonitorCode = strMonitorCode;
				node.PlaitCount = nPlaitCount;
				node.IsFail = IsFail;
				node.IsGrad = IsGrad;
				node.GradDate = GradDate;
			}
			this.EndWrite();
		}
		/// <summary>
		/// A missing code is a no-op.
		/// </summary>
		public void RemoveClass(string strClassCode) {
			this.BeginWrite();
			int node = this.IndexOf(strClassCode);
			if (node != -1) {
				m_Items.RemoveAt(node);

			}
			this.EndWrite();
		}
		/// <summary>
		/// Null or empty input returns before any write bracket is taken.
		/// </summary>
		public void RemoveClass(string[] ClassCodes) {
			if (ClassCodes == null)
				return;
			if (ClassCodes.Length == 0)
				return;

			this.BeginWrite();
			for (int i = 0; i < ClassCodes.Length; i++) {
				// Each code is looked up afresh because RemoveAt shifts later indices; a code
				// repeated in the array finds -1 the second time and is skipped.
				int node = IndexOf(ClassCodes[i]);
				if (node != -1)
					m_Items.RemoveAt(node);
			}
			this.EndWrite();
		}
		/// <summary>
		/// Returns a clone, or null when the code is not pooled.
		/// </summary>
		public TWbClassItem GetClass(string strClassCode) {
			this.BeginRead();
			TWbClassItem objResult = this.Locate(strClassCode);
			if (objResult != null)
				objResult = (TWbClassItem)objResult.Clone();
			this.EndRead();

			return objResult;
		}
		public string GetClassName(string strClassCode) {
			this.BeginRead();
			TWbClassItem node = this.Locate(strClassCode);
			// A missing code gives "" rather than null.
			string strResult = node == null ? "" : node.ClassName;
			this.EndRead();

			return strResult;
		}
		public Dictionary<string, string> GetClassNames(string[] ClassCodes) {
			if (ClassCodes == null || ClassCodes.Length == 0)
				return new Dictionary<string, string>();

			// Only the codes returned by PickStrings are looked up; if it returns none, the method
			// returns an empty dictionary without entering the read bracket.
			StringCollection strCodes = TCoStringSetAffair.PickStrings(ClassCodes, true, true, true, true);
			if (strCodes.Count == 0)
				return new Dictionary<string, string>();

			List<TWbClassItem> objClasses = new List<TWbClassItem>();
			this.BeginRead();
			for (int i = 0; i < strCodes.Count; i++) {
				TWbClassItem node = this.Locate(strCodes[i]);
				// Codes not in the pool are dropped, so the result can hold fewer entries than the
				// input.
				if (node != null)
					objClasses.Add((TWbClassItem)node.Clone());

			}
			this.EndRead();

			// Sorting runs on the clones after EndRead, so the read bracket is not held during the
			// sort.
			objClasses.Sort(m_Comparer);

			Dictionary<string, string> objResult = new Dictionary<string, string>();
			foreach (TWbClassItem current in objClasses)
				objResult.Add(current.ClassCode, current.ClassName);

			return objResult;
		}
		public TWbClassItem[] GetClasses(CoBooleanType IsFail) {
			// Unknown means no filter: the call becomes GetClasses(), which returns every class.
			if (IsFail == CoBooleanType.Unknown)
				return this.GetClasses();

			List<TWbClassItem> lstResult = new List<TWbClassItem>();
			this.BeginRead();
			for (int i = 0; i < m_Items.Count; i++) {
				if (m_Items.Values[i].IsFail == IsFail)
					lstResult.Add((TWbClassItem)m_Items.Values[i].Clone());
			}
			this.EndRead();

			lstResult.Sort(m_Comparer);

			return lstResult.ToArray();
		}
		public TWbClassItem[] GetClasses(string strSchool, CoBooleanType IsFail) {
			List<TWbClassItem> lstResult = new List<TWbClassItem>();
			this.BeginRead();
			for (int i = 0; i < m_Items.Count; i++) {
				TWbClassItem node = m_Items.Values[i];
				// Codes are compared with string ==, which is exact and case-sensitive with no
				// trimming, so " S1" does not match "S1"; IsFail Unknown accepts every item.
				if (node.SchoolCode == strSchool && (IsFail == CoBooleanType.Unknown || node.IsFail == IsFail))
					lstResult.Add((TWbClassItem)node.Clone());
			}
			this.EndRead();

			lstResult.Sort(m_Comparer);

			return lstResult.ToArray();
		}
		public TWbClassItem[] GetClasses(string strSchool, string strTeacher, CoBooleanType IsFail) {
			List<TWbClassItem> lstResult = new List<TWbClassItem>();
			this.BeginRead();
			for (int i = 0; i < m_Items.Count; i++) {
				TWbClassItem node = m_Items.Values[i];
				// Same as the school overload, but the teacher code must also match exactly.
				if (node.SchoolCode == strSchool && node.TeacherCode == strTeacher && (IsFail == CoBooleanType.Unknown || node.IsFail == IsFail))
					lstResult.Add((TWbClassItem)node.Clone());

			}
			this.EndRead();

			lstResult.Sort(m_Comparer);

			return lstResult.ToArray();
		}
		public TWbClassItem[] GetClasses() {
			List<TWbClassItem> lstResult = new List<TWbClassItem>();
			this.BeginRead();
			for (int i = 0; i < m_Items.Count; i++)
				lstResult.Add((TWbClassItem)m_Items.Values[i].Clone());

			this.EndRead();

			lstResult.Sort(m_Comparer);

			return lstResult.ToArray();
		}
		/// <summary>
		/// Mirrors GetClassNames: input filtered by PickStrings, missing codes dropped, clones
		/// sorted outside the bracket.
		/// </summary>
		public TWbClassItem[] GetClasses(string[] ClassCodes) {
			if (ClassCodes == null || ClassCodes.Length == 0)
				return new TWbClassItem[0];

			StringCollection strCodes = TCoStringSetAffair.PickStrings(ClassCodes, true, true, true, true);
			if (strCodes.Count == 0)
				return new TWbClassItem[0];

			List<TWbClassItem> lstResult = new List<TWbClassItem>();
			this.BeginRead();
			for (int i = 0; i < strCodes.Count; i++) {
				TWbClassItem node = this.Locate(strCodes[i]);
				if (node != null)
					lstResult.Add((TWbClassItem)node.Clone());
			}
			this.EndRead();

			lstResult.Sort(m_Comparer);

			return lstResult.ToArray();
		}
		/// <summary>
		/// Empties the list only; UpdateTime keeps its value.
		/// </summary>
		public void Clear() {
			this.BeginWrite();
			m_Items.Clear();
			this.EndWrite();
		}
	}
}
