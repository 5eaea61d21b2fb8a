/*
 * Keeps a process-wide, in-memory cache of lesson types and wraps the HTTP service that owns them.
 * TWbLessonTypePool stores items in a sorted list keyed by code. It brackets item access with the
 * read/write calls it inherits and hands out clones sorted by TWbLessonTypeComparer. TWbLessonType
 * shares one static pool across all its instances. Its overrides InspectRefresh, PrepareRefresh
 * and UpdatePoolContent decide when a refresh is due, ask only for records edited since the pool's
 * UpdateTime, and merge those records in. The public lookups call RefreshPool and then read the
 * pool, while the batch calls send changes straight to the service and leave the pool unchanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForStructure;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness.HttpService;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.LessonType;

namespace Galnolor.IndustryWrapper.LessonType
{
	/// <summary>
	/// Every public member that touches m_Items takes the inherited read or write bracket itself,
	/// so callers never lock; the private IndexOf and Locate helpers rely on the caller already
	/// holding one.
	/// </summary>
	public class TWbLessonTypePool : TCoRwObject
	{
		/// <summary>
		/// The list order is the key order that LessonTypeCodes reports; the item getters re-sort
		/// their copies with m_Comparer instead.
		/// </summary>
		private SortedList<string, TWbLessonTypeItem> m_Items;  //! 课程类型

		private TCoChainVessel m_ChainVessel;
		/// <summary>
		/// Starts at DateTime.MinValue, so the first validity check is due at once and the first
		/// fetch asks for edits from the earliest possible time.
		/// </summary>
		private DateTime m_dtUpdateTime;
		private TWbLessonTypeComparer m_Comparer;

		public TWbLessonTypePool()
		{
			m_Items = new SortedList<string, TWbLessonTypeItem>();
			m_ChainVessel = new TCoChainVessel();
			m_dtUpdateTime = DateTime.MinValue;
			m_Comparer = new TWbLessonTypeComparer();
		}

        public int LessonTypeCount
        {
            get { BeginRead(); int nCount = m_Items.Count; EndRead(); return nCount; }
        }
        
        /// <summary>
        /// The codes are copied under the read bracket, so the returned array is a snapshot that
        /// later adds or removals do not change.
        /// </summary>
        public string[] LessonTypeCodes
        {
            get 
            { 
                BeginRead();

                string[] strLessonTypeCodes = new string[m_Items.Count];
                for (int i = 0; i < m_Items.Count; i++)
                    strLessonTypeCodes[i] = m_Items.Keys[i];
                    
                EndRead();
                
                return strLessonTypeCodes;
            }
        }

		/// <summary>
		/// Unlike the item members, this property is read and written without the read/write
		/// bracket.
		/// </summary>
		public DateTime UpdateTime
		{
			get { return m_dtUpdateTime; }
			set { m_dtUpdateTime = value; }
		}

		/// <summary>
		/// Keys are looked up trimmed, so codes differing only in surrounding spaces find the same
		/// entry; the LessonTypeCode setter trims the stored keys too.
		/// </summary>
		private int IndexOf(string strLessonTypeCode)
		{
			return m_Items.IndexOfKey(TCoStringAffair.TrimString(strLessonTypeCode));
		}

		/// <summary>
		/// Returns the stored item itself, not a copy, or null on a miss; callers that hand it
		/// outside the pool clone it first.
		/// </summary>
		private TWbLessonTypeItem Locate(string strLessonTypeCode)
		{
			int nIndex = IndexOf(strLessonTypeCode);
			if (nIndex == -1)
				return null;

			return m_Items.Values[nIndex];
		}

        public bool IsExsitsLessonType(string strLessonTypeCode)
        {
            BeginRead();
            
            int nIndex = IndexOf(strLessonTypeCode);
            
            EndRead();
            return nIndex != -1;
        }

        /// <summary>
        /// One write bracket covers both the lookup and the insert or update, so no other writer
        /// can add the same code in between.
        /// </summary>
        public void AddOrModifyLessonType(string strLessonTypeCode, string strLessonTypeName,
				CoEnumerateInteger TermCode, string strSubjectCode, int nSortOrder, CoBooleanType IsFail)
		{
			BeginWrite();

			TWbLessonTypeItem lessonTypePick = Locate(strLessonTypeCode);

			if (lessonTypePick == null)
			{
				lessonTypePick = new TWbLessonTypeItem();

				lessonTypePick.LessonTypeCode = strLessonTypeCode;
				lessonTypePick.LessonTypeName = strLessonTypeName;
				lessonTypePick.TermCode = TermCode;
				lessonTypePick.SubjectCode = strSubjectCode;
				lessonTypePick.SortOrder = nSortOrder;
				lessonTypePick.IsFail = IsFail;

				// The LessonTypeCode setter has trimmed the code, so the key is the one Locate missed and
				// Add meets no duplicate.
				m_Items.Add(lessonTypePick.LessonTypeCode, lessonTypePick);
			}
			else
			{
				// The existing item is edited in place and stays under the key it was found by.
				lessonTypePick.LessonTypeCode = strLessonTypeCode;
				lessonTypePick.LessonTypeName = strLessonTypeName;
				lessonTypePick.TermCode = TermCode;
				lessonTypePick.SubjectCode = strSubjectCode;
				lessonTypePick.SortOrder = nSortOrder;
				lessonTypePick.IsFail = IsFail;
			}

			EndWrite();
		}

		/// <summary>
		/// Unlike AddOrModifyLessonType, an existing entry is left untouched here.
		/// </summary>
		public void AddLessonType(string strLessonTypeCode, string strLessonTypeName,
				CoEnumerateInteger TermCode, string strSubjectCode, int nSortOrder, CoBooleanType IsFail)
		{
			BeginWrite();

			if (IndexOf(strLessonTypeCode) == -1)
			{
				TWbLessonTypeItem lessonTypePick = new TWbLessonTypeItem();

				lessonTypePick.LessonTypeCode = strLessonTypeCode;
				lessonTypePick.LessonTypeName = strLessonTypeName;
				lessonTypePick.TermCode = TermCode;
				lessonTypePick.SubjectCode = strSubjectCode;
				lessonTypePick.SortOrder = nSortOrder;
				lessonTypePick.IsFail = IsFail;

				m_Items.Add(lessonTypePick.LessonTypeCode, lessonTypePick);
			}

			EndWrite();
		}

		/// <summary>
		/// A code that is not in the pool is silently ignored, so this never adds an entry.
		/// </summary>
		public void ModifyLessonType(string strLessonTypeCode, string strLessonTypeName,
				CoEnumerateInteger TermCode, string strSubjectCode, int nSortOrder, CoBooleanType IsFail)
		{
			BeginWrite();

			TWbLessonTypeItem lessonTypePick = Locate(strLessonTypeCode);

			if (lessonTypePick != null)
			{
				lessonTypePick.LessonTypeCode = strLessonTypeCode;
				lessonTypePick.LessonTypeName = strLessonTypeName;
				lessonTypePick.TermCode = TermCode;
				lessonTypePick.SubjectCode = strSubjectCode;
				lessonTypePick.SortOrder = nSortOrder;
				lessonTypePick.IsFail = IsFail;
			}

			EndWrite();
		}

		public void RemoveLessonType(string strLessonTypeCode)
		{
			BeginWrite();

			int nIndex = IndexOf(strLessonTypeCode);
			if (nIndex != -1)
			{
				m_Items.RemoveAt(nIndex);
			}

			EndWrite();
		}

		public void RemoveLessonType(string[] LessonTypeCodes)
		{
            // Null or empty input returns before the write bracket is taken.
            if (LessonTypeCodes == null) return; if (LessonTypeCodes.Length == 0) return;
            
            BeginWrite();
            
            for (int i = 0; i < LessonTypeCodes.Length; i++)
            {
                // Each code is looked up afresh, because RemoveAt shifts later indexes; a missing
                // or repeated code finds -1 and is skipped.
                int nIndex = IndexOf(LessonTypeCodes[i]);
                if (nIndex != -1) m_Items.RemoveAt(nIndex);
            }
            
            EndWrite();
		}

		/// <summary>
		/// Returns a clone, so callers may edit it without changing the pool; null when the code is
		/// absent.
		/// </summary>
		public TWbLessonTypeItem GetLessonType(string strLessonTypeCode)
		{
            BeginRead();

            TWbLessonTypeItem lessonTypeItem = Locate(strLessonTypeCode);
            if (lessonTypeItem != null)
                lessonTypeItem = (TWbLessonTypeItem)lessonTypeItem.Clone();
                
            EndRead();
                
            return lessonTypeItem;
		}

        public string GetLessonTypeName(string strLessonTypeCode)
        {
            BeginRead();
            
            TWbLessonTypeItem lessonTypeItem = Locate(strLessonTypeCode);
            // A missing code gives an empty string rather than null.
            string strLessonTypeName = lessonTypeItem == null ? "" : lessonTypeItem.LessonTypeName;
            
            EndRead();
            
            return strLessonTypeName;
        }

		public Dictionary<string, string> GetLessonTypeNames(string[] LessonTypeCodes)
		{
            if (LessonTypeCodes == null || LessonTypeCodes.Length == 0)
                return new Dictionary<string, string>();

			// The codes are normalised by PickStrings before lookup, and if nothing survives the
			// result is an empty dictionary.
			StringCollection patterns = TCoStringSetAffair.PickStrings(LessonTypeCodes, true, true, true, true);

			if (patterns.Count == 0)
				return new Dictionary<string, string>();

			List<TWbLessonTypeItem> items = new List<TWbLessonTypeItem>();

			BeginRead();

			for (int i = 0; i < patterns.Count; i++)
			{
				TWbLessonTypeItem pick = Locate(patterns[i]);
				if (pick != null)
					items.Add((TWbLessonTypeItem)pick.Clone());
			}

			items.Sort(m_Comparer);

            Dictionary<string, string> Result = new Dictionary<string, string>();

			// Only codes present as keys get an entry, keyed by the code as PickStrings returned
			// it; absent codes are left out.
			for (int i = 0; i < patterns.Count; i++)
                if (m_Items.ContainsKey(patterns[i]))
                    Result.Add(patterns[i], m_Items[patterns[i]].LessonTypeName);

			EndRead();

            return Result;
		}

        /// <summary>
        /// Keeps items whose term equals TermCode and whose subject equals the trimmed subject
        /// exactly; an Unknown term or a blank subject gives an empty result without taking the
        /// read bracket.
        /// </summary>
        public Dictionary<string, string> GetLessonTypeNames(CoEnumerateInteger TermCode, string strSubjectCode, bool bHaveFail)
        {
            strSubjectCode = TCoStringAffair.TrimString(strSubjectCode);
            if (TermCode == CoEnumerateInteger.Unknown || strSubjectCode.Length == 0)
                return new Dictionary<string, string>();

            BeginRead();

            List<TWbLessonTypeItem> items = new List<TWbLessonTypeItem>();
            for (int i = 0; i < m_Items.Count; i++)
            {
                TWbLessonTypeItem pick = (TWbLessonTypeItem)m_Items.Values[i].Clone();
                if (pick.TermCode != TermCode || pick.SubjectCode != strSubjectCode)
                    continue;

                // With bHaveFail false only items marked IsFail True are dropped, so items whose
                // IsFail is False or Unknown both remain.
                if (!bHaveFail && pick.IsFail == CoBooleanType.True)
                    continue;

                items.Add((TWbLessonTypeItem)pick.Clone());
            }

            items.Sort(m_Comparer);

            Dictionary<string, string> Result = new Dictionary<string, string>();

            for (int i = 0; i < items.Count; i++)
                Result.Add(items[i].LessonTypeCode, items[i].LessonTypeName);

            EndRead();

            return Result;
        }

		public TWbLessonTypeItem[] GetLessonTypes(CoBooleanType IsFail)
		{
            // Unknown acts as "no filter" and returns every item; True or False keeps only items
            // with exactly that value.
            if (IsFail == CoBooleanType.Unknown)
                return GetLessonTypes();

            BeginRead();

            List<TWbLessonTypeItem> items = new List<TWbLessonTypeItem>();
            for (int i = 0; i < m_Items.Count; i++)
            {
                if (m_Items.Values[i].IsFail == IsFail)
                    items.Add((TWbLessonTypeItem)m_Items.Values[i].Clone());
            }

            // Sorting happens after the bracket is released, which is possible because the list
            // holds clones only.
            EndRead();

            items.Sort(m_Comparer);

            return items.ToArray();
		}

        public TWbLessonTypeItem[] GetLessonTypes()
        {
            List<TWbLessonTypeItem> items = new List<TWbLessonTypeItem>();

            BeginRead();
            for (int i = 0; i < m_Items.Count; i++)
                items.Add((TWbLessonTypeItem)m_Items.Values[i].Clone());
            EndRead();

            items.Sort(m_Comparer);
            
            return items.ToArray();
        }

        public TWbLessonTypeItem[] GetLessonTypes(CoEnumerateInteger TermCode, string strSubjectCode, bool bHaveFail)
        {
            strSubjectCode = TCoStringAffair.TrimString(strSubjectCode);
            if (TermCode == CoEnumerateInteger.Unknown || strSubjectCode.Length == 0)
                return new TWbLessonTypeItem[0];

            BeginRead();

            List<TWbLessonTypeItem> items = new List<TWbLessonTypeItem>();
            for (int i = 0; i < m_Items.Count; i++)
            {
                TWbLessonTypeItem pick = (TWbLessonTypeItem)m_Items.Values[i].Clone();
                if (pick.TermCode != TermCode || pick.SubjectCode != strSubjectCode)
                    continue;

                if (!bHaveFail && pick.IsFail == CoBooleanType.True)
                    continue;

                items.Add((TWbLessonTypeItem)pick.Clone());
            }

            EndRead();

            items.Sort(m_Comparer);

            return items.ToArray();
        }

        /// <summary>
        /// The result follows m_Comparer's order, not the order of the given codes, and codes not
        /// in the pool are dropped.
        /// </summary>
        public TWbLessonTypeItem[] GetLessonTypes(string[] LessonTypeCodes)
		{
            if (LessonTypeCodes == null || LessonTypeCodes.Length == 0)
                return new TWbLessonTypeItem[0];

			StringCollection patterns = TCoStringSetAffair.PickStrings(LessonTypeCodes, true, true, true, true);

			if (patterns.Count == 0)
				return new TWbLessonTypeItem[0];

			List<TWbLessonTypeItem> items = new List<TWbLessonTypeItem>();

			BeginRead();
			for (int i = 0; i < patterns.Count; i++)
			{
				TWbLessonTypeItem pick = Locate(patterns[i]);
				if (pick != null)
					items.Add((TWbLessonTypeItem)pick.Clone());
			}
			EndRead();

			items.Sort(m_Comparer);

			return items.ToArray();
		}


		public void Clear()
		{
			BeginWrite();
			m_Items.Clear();
			EndWrite();
		}
	}

	public class TWbLessonType
		: TWbWsdatumHandler<string, BrLessonTypeField, TBrLessonTypeOrder, TBrLessonTypeFields, TBrLessonTypeOrders, TBrLessonType, TBrLessonTypeSet>
	{
		/// <summary>
		/// Static, so every TWbLessonType instance reads and refreshes the same pool.
		/// </summary>
		private static TWbLessonTypePool m_Pool;
		/// <summary>
		/// Holds the refresh time between PrepareRefresh and UpdatePoolContent; it is per instance,
		/// while the pool is shared.
		/// </summary>
		private DateTime? m_dtPendingUpdateTime;

		static TWbLessonType() { m_Pool = new TWbLessonTypePool(); }

		public TWbLessonType(string webserviceurl, string webserviceclass, int validity)
			: base(webserviceurl, webserviceclass, validity)
		{
			;
		}

		/// <summary>
		/// Any operation not listed maps to an empty method name.
		/// </summary>
		protected override string GetWsmethodName(WbWsmethodType method)
		{
			switch (method)
			{
				case WbWsmethodType.Create: return "CreateLessonType";
				case WbWsmethodType.Update: return "UpdateLessonType";
				case WbWsmethodType.Read: return "ReadLessonType";
				case WbWsmethodType.ReadByCode: return "ReadLessonTypeByCode";
				case WbWsmethodType.Delete: return "DeleteLessonType";
			}
			return "";
		}

		/// <summary>
		/// The business object carries only its code, which is enough to identify the record.
		/// </summary>
		protected override TBrLessonType BuildInstance(string strKey)
		{
			TBrLessonType businessInfo = new TBrLessonType();

			businessInfo.LessonTypeCode = strKey;

			return businessInfo;
		}

		/// <summary>
		/// With UpdateTime 10:00 and Validity 5, a refresh is due at 10:05 or later and skipped at
		/// 10:04.
		/// </summary>
		protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
		{
			return dtRefreshTime >= m_Pool.UpdateTime.AddMinutes(Validity);
		}

		protected override TBrLessonType PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrLessonTypeFields fields)
		{
			// IsDelete is requested along with the data fields so UpdatePoolContent can tell
			// removals from edits.
			fields = new TBrLessonTypeFields
				(BrLessonTypeField.LessonTypeCode,
					BrLessonTypeField.LessonTypeName,
					BrLessonTypeField.TermCode,
					BrLessonTypeField.SubjectCode,
					BrLessonTypeField.SortOrder,
					BrLessonTypeField.IsFail,
					BrLessonTypeField.IsDelete);

			TBrLessonType businessInfo = new TBrLessonType();

			// Asking only for records edited since the last recorded update makes each refresh
			// incremental.
			businessInfo.FromEditTime = m_Pool.UpdateTime;

			// The refresh time is recorded only once the service call has returned, so a failed
			// call asks for the same window again.
			m_dtPendingUpdateTime = dtRefreshTime;

			return businessInfo;
		}

		protected override void UpdatePoolContent(TBrLessonTypeSet infos, TBrLessonTypeFields fields, object interfix)
		{
			// The pending time is committed even when the returned set is empty, so an empty
			// answer still restarts the validity window.
			if (m_dtPendingUpdateTime.HasValue)
			{
				m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
				m_dtPendingUpdateTime = null;
			}
			// Without the code field the rows cannot be matched to pool entries, so a field list
			// lacking it changes nothing.
			if (infos.Count == 0) return; if (fields != null && !fields.Contains(BrLessonTypeField.LessonTypeCode)) return;

			bool bResetAll = fields == null;
			bool bResetLessonTypeCode = fields == null || fields.Contains(BrLessonTypeField.LessonTypeCode);
			bool bResetLessonTypeName = fields == null || fields.Contains(BrLessonTypeField.LessonTypeName);
			bool bResetTermCode = fields == null || fields.Contains(BrLessonTypeField.TermCode);
			bool bResetSubjectCode = fields == null || fields.Contains(BrLessonTypeField.SubjectCode);
			bool bResetSortOrder = fields == null || fields.Contains(BrLessonTypeField.SortOrder);
			bool bResetIsFail = fields == null || fields.Contains(BrLessonTypeField.IsFail);
			
			if (!bResetLessonTypeCode && !bResetLessonTypeName && !bResetTermCode && !bResetSubjectCode
				&& !bResetSortOrder && !bResetIsFail && bResetIsFail == false)
				return;

			// New entries are allowed only when every data field is present (or fields is null); a
			// partial row could otherwise create an item with default values in the missing
			// fields.
			bool bAddEnable = bResetAll || (bResetLessonTypeCode && bResetLessonTypeName && bResetTermCode && bResetSubjectCode && bResetSortOrder && bResetIsFail);

			for (int i = 0; i < infos.Count; i++)
			{
				TBrLessonType info = infos[i];

				// A row marked deleted is removed whatever fields were requested.
				if (info.IsDelete == CoBooleanType.True)
					m_Pool.RemoveLessonType(info.LessonTypeCode);

				else if (bAddEnable)
				{
					// A known IsDelete (False here) allows insert or update; Unknown only updates
					// an entry that already exists.
					if (info.IsDelete != CoBooleanType.Unknown)
						m_Pool.AddOrModifyLessonType(info.LessonTypeCode, info.LessonTypeName, info.TermCode, info.SubjectCode, info.SortOrder, info.IsFail);
                    else
						m_Pool.ModifyLessonType(info.LessonTypeCode, info.LessonTypeName, info.TermCode, info.SubjectCode, info.SortOrder, info.IsFail);
				}
				else
				{
					// For a partial field list the current item is cloned, only the requested
					// fields are overwritten, and the whole item is written back. For example,
					// with fields {LessonTypeCode, LessonTypeName} only the name changes and the
					// term, subject, order and fail flag keep their pooled values.
					TWbLessonTypeItem item = m_Pool.GetLessonType(info.LessonTypeCode);
					if (item != null)
					{
						if (bResetLessonTypeCode) item.LessonTypeCode = info.LessonTypeCode;
						if (bResetLessonTypeName) item.LessonTypeName = info.LessonTypeName;
						if (bResetTermCode) item.TermCode = info.TermCode;
						if (bResetSubjectCode) item.SubjectCode = info.SubjectCode;
						if (bResetSortOrder) item.SortOrder = info.SortOrder;
						if (bResetIsFail) item.IsFail = info.IsFail;
						
						m_Pool.ModifyLessonType(item.LessonTypeCode, item.LessonTypeName, item.TermCode, item.SubjectCode, item.SortOrder, item.IsFail);
					}
				}
			}
		}
		
		protected override void RemovePoolContent(string[] keys)
		{
			m_Pool.RemoveLessonType(keys);
		}

		protected override string[] RegulateKeys(string[] source)
		{
			return RegulateCodes(source);
		}

		protected Dictionary<string, string> GetPoolEntityNames(string[] keys)
		{
            return m_Pool.GetLessonTypeNames(keys);
		}
		
		protected TWbLessonTypeItem[] GetPoolEntityBriefs(string[] keys)
		{
			if (keys == null)
				return m_Pool.GetLessonTypes();

            return m_Pool.GetLessonTypes(keys);
		}

		/// <summary>
		/// Builds a throwaway wrapper to force a refresh of the shared pool and throws the
		/// wrapper's stored exception if RefreshPool reports failure.
		/// </summary>
		public new static void Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
		{
			TWbLessonType wrapper = new TWbLessonType(strWebServiceUrl, strWebServiceClass, nValidity);
			if (!wrapper.RefreshPool(null))
				throw wrapper.ExceptionInfo;
		}

        /// <summary>
        /// Invalid arguments set ExceptionInfo and return null, unlike the pool method, which
        /// returns an empty dictionary for the same input.
        /// </summary>
        public Dictionary<string, string> GetLessonTypeNames(CoEnumerateInteger TermCode, string strSubjectCode, bool bHaveFail)
        {
            strSubjectCode = TCoStringAffair.TrimString(strSubjectCode);
            if (TermCode == CoEnumerateInteger.Unknown || strSubjectCode.Length == 0)
            {
                ExceptionInfo = new System.ArgumentException();
                return null;
            }

            // The refresh result is not checked, so the names come from whatever the pool holds
            // afterwards.
            RefreshPool(null);

			return m_Pool.GetLessonTypeNames(TermCode, strSubjectCode, bHaveFail);
        }
        
		/// <summary>
		/// If the regulated keys come out empty, an empty dictionary is returned without
		/// refreshing.
		/// </summary>
		public Dictionary<string, string> GetLessonTypeNames(string[] keys)
		{
            if (keys == null)
            {
                ExceptionInfo = new System.ArgumentNullException();
                return null;
            }
            
            string[] Keys = RegulateKeys(keys);

            if (Keys.Length == 0)
                return new Dictionary<string, string>();

			RefreshPool(null);

			return GetPoolEntityNames(Keys);
		}

		/// <summary>
		/// Returns null both for a blank key (with ExceptionInfo set) and for a code that is not in
		/// the pool.
		/// </summary>
		public string GetLessonTypeName(string strKey)
		{
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                ExceptionInfo = new System.ArgumentException();
                return null;
            }
            
			RefreshPool(null);

            Dictionary<string, string> subjectNameDic = GetPoolEntityNames(new string[] { strKey });
            return subjectNameDic.ContainsKey(strKey) ? subjectNameDic[strKey] : null;
		}

		public TWbLessonTypeItem[] GetLessonTypeItems(bool bHaveFail)
		{
			RefreshPool(null);

            // Passing False keeps only items explicitly marked not failed; items whose IsFail is
            // Unknown are left out here but included when bHaveFail is true.
            if (!bHaveFail) return m_Pool.GetLessonTypes(CoBooleanType.False);
			
			return GetPoolEntityBriefs(null);
		}

         /// <summary>
         /// Invalid arguments record an ArgumentNullException, even when the subject was given but
         /// blank, and return null.
         /// </summary>
         public TWbLessonTypeItem[] GetLessonTypeItems(CoEnumerateInteger TermCode, string strSubjectCode, bool bHaveFail)
        {
            strSubjectCode = TCoStringAffair.TrimString(strSubjectCode);
            if (TermCode == CoEnumerateInteger.Unknown || strSubjectCode.Length == 0)
            {
                ExceptionInfo = new System.ArgumentNullException();
                return null;
            }
            
			RefreshPool(null);

			return m_Pool.GetLessonTypes(TermCode, strSubjectCode, bHaveFail);
        }
        
		public TWbLessonTypeItem[] GetLessonTypeItems(string[] keys)
		{
			if (keys == null)
            {
                ExceptionInfo = new System.ArgumentNullException();
                return null;
            }
            
            string[] Keys = RegulateKeys(keys);

            if (Keys.Length == 0)
                return new TWbLessonTypeItem[0];

			RefreshPool(null);

			return GetPoolEntityBriefs(Keys);
		}

		/// <summary>
		/// The key is trimmed first; an unknown code yields null, and ExceptionInfo is left unset.
		/// </summary>
		public TWbLessonTypeItem GetLessonTypeItem(string strKey)
		{
            strKey = TCoStringAffair.TrimString(strKey);
			if (strKey.Length == 0)
            {
                ExceptionInfo = new System.ArgumentException();
                return null;
            }
            
			RefreshPool(null);
			
			TWbLessonTypeItem[] lessonTypeItems = GetPoolEntityBriefs(new string[] { strKey });
			return lessonTypeItems.Length == 0 ? null : lessonTypeItems[0];
		}

        /// <summary>
        /// Reads the pool as it stands without refreshing, and includes failed items. Orders 3, 7
        /// and 5 give 7, while no matches or only non-positive orders give 0; an Unknown term or
        /// blank subject also gives 0, because the pool returns no items.
        /// </summary>
        public int GetMaxOrder(CoEnumerateInteger TermCode, string strSubjectCode)
        {
            strSubjectCode = TCoStringAffair.TrimString(strSubjectCode);

            int nMaxOrder = 0;

            TWbLessonTypeItem[] lessonTypeItems = m_Pool.GetLessonTypes(TermCode, strSubjectCode, true);
            for (int i = 0; i < lessonTypeItems.Length; i++)
            {
                if (lessonTypeItems[i].SortOrder > nMaxOrder)
                    nMaxOrder = lessonTypeItems[i].SortOrder;
            }

            return nMaxOrder;
        }

		/// <summary>
		/// Sends the whole set as one JSON string; any exception, including a non-boolean reply
		/// failing the cast, is stored in ExceptionInfo and reported as false.
		/// </summary>
		public bool BatchCreate(TBrLessonTypeSet infos)
		{
			if (infos == null || infos.Count == 0)
			{
				ExceptionInfo = new System.ArgumentException();
				return false;
			}

			bool bResult = false;

			try
			{
				bResult = (bool)TBoHttpService.CallMethod(WebServiceUrl, WebServiceClass, "BatchCreateLessonType", new object[] { infos.ExportJsonString() });
			}
			catch (Exception ex)
			{
				ExceptionInfo = ex;
			}

			return bResult;
		}

		public bool BatchUpdate(TBrLessonTypeSet infos, TBrLessonTypeFields fields)
		{
			if (infos == null || infos.Count == 0)
			{
				ExceptionInfo = new System.ArgumentException();
				return false;
			}

			bool bResult = false;

			string strFields = "";
			// A null field list is sent as an empty string rather than omitted.
			if (fields != null) strFields = fields.ExportJsonString();

			try
			{
				bResult = (bool)TBoHttpService.CallMethod(WebServiceUrl, WebServiceClass, "BatchUpdateLessonType", new object[] { infos.ExportJsonString(), strFields });
			}
			catch (Exception ex)
			{
				ExceptionInfo = ex;
			}
			return bResult;
		}

		public bool BatchFailure(string[] keys)
		{
			if (keys == null || keys.Length == 0)
			{
				ExceptionInfo = new ArgumentException();
				return false;
			}

			string[] realKeys = RegulateCodes(keys);

			// When regulation leaves no codes there is nothing to mark, and this counts as success
			// without calling the service.
			if (realKeys.Length == 0)
				return true;

			bool bResult = false;

            // The codes are copied into an ArrayList so JSON.JsonEncode can serialise them as a
            // JSON array.
            ArrayList nkeys = new ArrayList();
            for (int i = 0; i < realKeys.Length; i++)
                nkeys.Add(realKeys[i]);

			try
			{
				bResult = (bool)TBoHttpService.CallMethod(WebServiceUrl, WebServiceClass, "BatchFailureLessonType", new object[] { JSON.JsonEncode(nkeys) });
			}
			catch (Exception ex)
			{
				ExceptionInfo = ex;
			}
			return bResult;
		}
	}
}
