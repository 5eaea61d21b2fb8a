/*
 * Keeps a client-side cache of subject content records that come from a web service. The class
 * fills in the hooks of the generic TWbWsdatumHandler base: the service method names, how to build
 * a record from a key, when the cache is stale, what to fetch and how fetched records are merged.
 * The cache is a static pool shared by every instance. Refreshes are incremental: PrepareRefresh
 * asks for records edited since the pool's UpdateTime, and UpdatePoolContent moves that time
 * forward and applies additions, partial updates and deletions. Public lookups check their input,
 * set ExceptionInfo and return null when it is bad, then call RefreshPool before they read the
 * pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Galnolor.CoBusiness.HttpService;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.SubjectContentInfo;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForStructure;

namespace Galnolor.IndustryWrapper.SubjectContent
{
    public class TWbSubjectContent:
                    TWbWsdatumHandler<string,
                                        BrSubjectContentInfoField,
                                        TBrSubjectContentInfoOrder,
                                        TBrSubjectContentInfoFields,
                                        TBrSubjectContentInfoOrders,
                                        TBrSubjectContentInfo,
                                        TBrSubjectContentInfoSet>
    {
        /// <summary>
        /// Static, so all instances in the process read and write one pool; the static constructor
        /// creates it once. This is why Reset can refill the cache through a throwaway instance.
        /// </summary>
        static private TWbSubjectContentPool m_Pool;
        /// <summary>
        /// Set per instance by PrepareRefresh, then used and cleared by UpdatePoolContent. The pool
        /// is static but this field is not, so only the instance that prepared a refresh can move
        /// the pool time forward with it.
        /// </summary>
        private DateTime? m_dtPendingUpdateTime;
		
        static TWbSubjectContent()
        {
            m_Pool = new TWbSubjectContentPool();
        }

        public TWbSubjectContent( string webserviceurl, string webserviceclass, int validity ):
        base(  webserviceurl, webserviceclass, validity  )
        {
        }

		/// <summary>
		/// Any operation not listed maps to an empty method name.
		/// </summary>
		protected override string GetWsmethodName( WbWsmethodType method )
		{
			switch( method )
			{
				case WbWsmethodType.Create:
					return "CreateSubjectContent";
				case WbWsmethodType.Update:
					return "UpdateSubjectContent";
				case WbWsmethodType.Read:
					return "ReadSubjectContent";
				case WbWsmethodType.ReadByCode:
					return "ReadSubjectContentByCode";
				case WbWsmethodType.Delete:
					return "DeleteSubjectContent";
				default:
					return "";
			}
		}

		/// <summary>
		/// Only the key is set; every other field keeps its default value.
		/// </summary>
		protected override TBrSubjectContentInfo BuildInstance( string strKey )
		{
			TBrSubjectContentInfo info = new TBrSubjectContentInfo();
			info.SubjectContentId = strKey;
			return info;
		}

		/// <summary>
		/// Stale once at least Validity minutes have passed since the pool's last update. For
		/// example, with UpdateTime 10:00 and Validity 5, a refresh at 10:04 gives false and one at
		/// 10:05 gives true. The interfix argument is ignored.
		/// </summary>
		protected override bool InspectRefresh( System.DateTime dtRefreshTime, System.Object interfix )
		{
			return ( dtRefreshTime >= m_Pool.UpdateTime.AddMinutes( Validity ) );
		}

        protected override TBrSubjectContentInfo PrepareRefresh(
            DateTime dtRefreshTime,
            object interfix,
            out TBrSubjectContentInfoFields fields
        )
        {
            // All seven fields tracked in UpdatePoolContent are requested, so merges that come
            // from this request take the whole-record path. IsDelete is requested as well, so
            // deletions come back in the same fetch.
            fields = new TBrSubjectContentInfoFields(new BrSubjectContentInfoField[] { 
                BrSubjectContentInfoField.SubjectContentId,
                BrSubjectContentInfoField.SubjectContentName,
                BrSubjectContentInfoField.SubjectContentNumber,
                BrSubjectContentInfoField.SubjectId,
                BrSubjectContentInfoField.ParentSubjectContentCode,
                BrSubjectContentInfoField.SubjectContentCode,
                BrSubjectContentInfoField.IsFail,
                BrSubjectContentInfoField.IsDelete,
            } );

            // FromEditTime is the only value set on the returned record.
            TBrSubjectContentInfo info = new TBrSubjectContentInfo();
            // The old UpdateTime must be read before it is overwritten, otherwise the fetch
            // window would be empty.
            info.FromEditTime = m_Pool.UpdateTime;

            // The pool time moves forward only once the fetch has returned, so a failed fetch is
            // made again at the next refresh.
            m_dtPendingUpdateTime = dtRefreshTime;
            return info;
        }

        /// <summary>
        /// The pending time is committed before anything else, so a fetch that returns no records
        /// still moves UpdateTime forward.
        /// </summary>
        protected override void UpdatePoolContent( TBrSubjectContentInfoSet infos, TBrSubjectContentInfoFields fields, object interfix )
        {
            if (m_dtPendingUpdateTime.HasValue)
            {
                m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
                m_dtPendingUpdateTime = null;
            }
            // Records are matched to pool entries by id, so nothing is merged unless ids were
            // fetched (a null field list means all fields).
            Boolean bLoad = ( infos.Count > 0 &&
                (
                    fields == null ||
                    fields.Contains(BrSubjectContentInfoField.SubjectContentId)
                )
            );
            if (!bLoad)
                return;

            Boolean bId = (fields == null ||
                    fields.Contains(BrSubjectContentInfoField.SubjectContentId));
            Boolean bName = (fields == null ||
                    fields.Contains(BrSubjectContentInfoField.SubjectContentName));
            Boolean bSubjectContentNumber = (fields == null ||
                    fields.Contains(BrSubjectContentInfoField.SubjectContentNumber));
            Boolean bSubjectId = (fields == null ||
                    fields.Contains(BrSubjectContentInfoField.SubjectId));
            Boolean bParentId = (fields == null ||
                    fields.Contains(BrSubjectContentInfoField.ParentSubjectContentCode));
            Boolean bCode = (fields == null ||
                    fields.Contains(BrSubjectContentInfoField.SubjectContentCode));
            Boolean bFailure = (fields == null ||
                    fields.Contains(BrSubjectContentInfoField.IsFail));
            bLoad = ( bId ||
                    bName ||
                    bSubjectContentNumber ||
                    bSubjectId ||
                    bParentId ||
                    bCode ||
                    bFailure    );
            if (!bLoad)
                return;

            // With every tracked field present, each record is written as a whole. Otherwise only
            // the selected fields are copied onto entries that already exist. For example, fields
            // {SubjectContentId, SubjectContentName} make only bId and bName true, so each
            // existing entry gets just its name replaced.
            Boolean fields_all = (fields == null ||
                    bId &&
                    bName &&
                    bSubjectContentNumber &&
                    bSubjectId &&
                    bParentId &&
                    bCode &&
                    bFailure    );

            // Deleted ids are collected here and removed only after the add and update loop has
            // finished.
            List<string> lstDeletedIds = new List<string>();
            for (int iLoop = 0; iLoop < infos.Count; iLoop++)
            {
                TBrSubjectContentInfo info = infos[iLoop];
                // A record flagged as deleted is never added or updated, even when whole records
                // were fetched.
                if (info.IsDelete == CoDatabase.CoBooleanType.True)
                    lstDeletedIds.Add(info.SubjectContentId);
                else if (fields_all)
                {
                    m_Pool.AddOrModifySubjectContent(
                            info.SubjectContentId,
                            info.SubjectContentName,
                            info.SubjectContentNumber,
                            info.SubjectContentCode,
                            info.ParentSubjectContentCode,
                            info.SubjectId,
                       		info.IsFail);
                }
                else
                {
                    // On the partial path, ids that are not yet in the pool are skipped, because
                    // the fetched record lacks the fields needed for a new entry.
                    TWbSubjectContentItem subjectcontent = m_Pool.GetSubjectContent(info.SubjectContentId);
                    if (subjectcontent != null)
                    {
                        // Update the fields which have value.
                        if (bId)
                            subjectcontent.SubjectContentId = info.SubjectContentId;
                        if (bName)
                            subjectcontent.SubjectContentName = info.SubjectContentName;
                        if (bSubjectContentNumber)
                            subjectcontent.SubjectContentNumber = info.SubjectContentNumber;
                        if (bSubjectId)
                            subjectcontent.SubjectId = info.SubjectId;
                        if (bParentId)
                            subjectcontent.ParentSubjectContentCode = info.ParentSubjectContentCode;
                        if (bCode)
                            subjectcontent.SubjectContentCode = info.SubjectContentCode;
                        if (bFailure)
                            subjectcontent.IsFail = info.IsFail;

                        // The merged entry is written back through the same add-or-modify call
                        // that the whole-record path uses.
                        m_Pool.AddOrModifySubjectContent(
                                subjectcontent.SubjectContentId,
                                subjectcontent.SubjectContentName,
                                subjectcontent.SubjectContentNumber,
                                subjectcontent.SubjectContentCode,
                                subjectcontent.ParentSubjectContentCode,
                                subjectcontent.SubjectId,
                       		    subjectcontent.IsFail);
                    }
                }
            }			
			
			// Called once after the whole batch has been merged, not once per record, and before
			// any removal.
			m_Pool.ResetLinkedList();

            if (lstDeletedIds.Count > 0)
                m_Pool.RemoveSubjectContent(lstDeletedIds.ToArray());
        }
		
		/// <summary>
		/// Removal requested by the base class goes straight to the pool.
		/// </summary>
		protected override void RemovePoolContent( String[] keys )
		{
			m_Pool.RemoveSubjectContent( keys );
		}

        /// <summary>
        /// Key clean-up is delegated to the base RegulateCodes. Callers treat an empty result as
        /// nothing to look up.
        /// </summary>
        protected override String[] RegulateKeys(String[] source)
        {
            return base.RegulateCodes(source);
        }

        protected Dictionary<string, string> GetPoolEntityNames(string[] keys)
        {
            return m_Pool.GetSubjectContentNames(keys);
        }

        protected TWbSubjectContentItem[] GetPoolEntityBriefs(string[] keys)
        {
            // A null key list means every pooled item.
            if (keys == null)
                return m_Pool.GetSubjectContents();
            return m_Pool.GetSubjectContents(keys);
        }

        static public void Reset( string strWebServiceUrl, string strWebServiceClass, int nValidity )
        {
            // RefreshPool works on the static pool, so the settings given here take effect for the
            // shared cache. A failed refresh is rethrown as the exception the instance stored.
            TWbSubjectContent wsfactory = new TWbSubjectContent( strWebServiceUrl, strWebServiceClass, nValidity );

            if( !wsfactory.RefreshPool() )
                throw wsfactory.ExceptionInfo;

        }

        public Dictionary<string, string> GetSubjectContentNames(String[] keys)
        {
            // A null array is an error, but an array that regulates down to nothing returns an
            // empty dictionary without a refresh.
            if (keys == null)
            {
                ExceptionInfo = new System.ArgumentNullException();

                return null;
            }

            String[] Regulatedkeys = RegulateKeys(keys);
            if (Regulatedkeys.Length == 0)
                return new Dictionary<string, string>();

            // The result of RefreshPool is not checked, so the lookup still reads whatever the
            // pool holds at that point.
            RefreshPool();

            return GetPoolEntityNames(Regulatedkeys);
        }

        public String GetSubjectContentName(String strKey)
        {
            // Blank input gives an ArgumentException in ExceptionInfo and a null result. An id
            // that is not in the pool also gives null.
            strKey = TCoStringAffair.TrimString( strKey );
            if (strKey.Length == 0)
            {
                ExceptionInfo = new System.ArgumentException();

                return null;
            }

            RefreshPool();

			Dictionary<string, string> dicResult;
	
			dicResult = GetPoolEntityNames(new string[]{strKey});

            return ( dicResult.ContainsKey(strKey)?  dicResult[strKey]: null );
        }

        public TWbSubjectContentItem[] GetSubjectContentItems()
        {
            // Reads every pooled item after the refresh.
            RefreshPool();
            return GetPoolEntityBriefs( null );
        }

        public TWbSubjectContentItem[] GetSubjectContentItems(String[] keys)
        {
            // Same checks as GetSubjectContentNames, but returns an empty item array when no keys
            // remain.
            if (keys == null)
            {
                ExceptionInfo = new System.ArgumentNullException();

                return null;
            }

            String[] Regulatedkeys = RegulateKeys(keys);
            if (Regulatedkeys.Length == 0)
                return new TWbSubjectContentItem[0];

            RefreshPool();

            return GetPoolEntityBriefs(Regulatedkeys);
        }

        public TWbSubjectContentItem GetSubjectContentItem(String strKey)
        {
			strKey = TCoStringAffair.TrimString( strKey );
            if (strKey.Length == 0)
            {
                ExceptionInfo = new System.ArgumentException();

                return null;
            }

            RefreshPool();
	
			TWbSubjectContentItem[] result;

			result = GetPoolEntityBriefs( new string[]{ strKey } );

			// Returns the first match, or null when the id is not pooled.
			return ( result.Length == 0? null: result[0] );
        }

		//获取带分隔符的单位工程名称
		public String GetSubjectContentName(String strSubjectContentId, String strConnector)
		{
			// Only the id is trimmed and checked; the connector goes to the pool unchanged, and
			// the pool builds the joined name.
			strSubjectContentId = TCoStringAffair.TrimString( strSubjectContentId );
			if( strSubjectContentId.Length == 0 )
			{
				ExceptionInfo = new System.ArgumentException();
	
				return null;
			}
	
			RefreshPool();

			return m_Pool.GetSubjectContentName( strSubjectContentId, strConnector );
		}

		//返回单位工程缩进树
		public TCoIndentVessel GetSubjectContentIndent(String strSubjectCode, String strIndent)
		{
			strSubjectCode = TCoStringAffair.TrimString(strSubjectCode);
            if (strSubjectCode.Length== 0 )
            {
                ExceptionInfo = new System.ArgumentException();

                return null;
            }

			RefreshPool();

			// Passes true for bHaveFail, matching the overload that takes that flag.
			return m_Pool.GetSubjectContentIndent( strSubjectCode, strIndent, true );
		}

		//返回单位工程树
		public TCoTree GetSubjectContentTree( string strSubjectCode, string strRootId, string strRootName )
		{
			// The root id and name are trimmed but not checked, so they may be empty; only the
			// subject code must be non-blank.
			strSubjectCode = TCoStringAffair.TrimString( strSubjectCode );
			strRootId = TCoStringAffair.TrimString( strRootId );
			strRootName = TCoStringAffair.TrimString( strRootName );
            if (strSubjectCode.Length == 0)
            {
                ExceptionInfo = new System.ArgumentException();

                return null;
            }

			RefreshPool();

			return m_Pool.GetSubjectContentTree( strSubjectCode, strRootId, strRootName, true );
		}

        //返回单位工程树
        public TCoTree GetSubjectContentTree(String strSubjectCode)
        {
            strSubjectCode = TCoStringAffair.TrimString(strSubjectCode);
            if (strSubjectCode.Length == 0)
            {
                ExceptionInfo = new System.ArgumentException();

                return null;
            }

            RefreshPool();

            // Passes true for bHaveFail.
            return m_Pool.GetSubjectContentTree(strSubjectCode, true);
        }

		//返回单位工程树
		public TCoTree GetSubjectContentTreeBySubjectContentCode( string strKey )
		{
			// The tree is looked up by subject content code, not by subject code as in the other
			// tree methods.
			strKey = TCoStringAffair.TrimString( strKey );
            if (strKey.Length == 0)
            {
                ExceptionInfo = new System.ArgumentException();

                return null;
            }

			RefreshPool();
			
			return m_Pool.GetSubjectContentTreeBySubjectContentCode( strKey, true );
		}


        /// <summary>
        /// 批量禁用单位工程
        /// </summary>
        /// <param name="keys">单位工程ID</param>
        public Boolean BatchFailure(String[] keys)
        {
            // A null or empty key array returns false with an ArgumentException in ExceptionInfo
            // and no service call.
            if (keys == null || keys.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }
            Boolean result = false;
            //传递给wcf所有要失效包括子节点的单位工程
            ArrayList list= new ArrayList();
            // The pool is refreshed before keys are expanded, so descendant ids come from current
            // data.
            RefreshPool();
            for (int i = 0; i < keys.Length; i++)
            {
                // A key the pool cannot expand (null list) is skipped. Ids that show up in more
                // than one list are added once, because of the Contains check.
                ArrayList childlist = m_Pool.GetSubjectContentIds(keys[i],true);
                if (childlist == null)
                    continue;
                for (int j = 0; j < childlist.Count; j++)
                {
                    if(!list.Contains(childlist[j]))
                        list.Add(childlist[j]);
                }
            }
            // The call is still made when every key was skipped; an empty list is then encoded and
            // sent.
            try
            {
                // Any failure, including the reply not being a Boolean, is stored in ExceptionInfo
                // and gives false. The pool itself is not changed here.
                result = (Boolean)TBoHttpService.CallMethod(WebServiceUrl, WebServiceClass, "BatchFailureSubjectContent", new Object[] { JSON.JsonEncode(list) });
            }
            catch (Exception ex)
            {
                ExceptionInfo = ex;
            }
            return result;
        }

        /// <summary>
        /// 根据标志命令得到实体集合
        /// </summary>
        /// <param name="bHaveFail">查询的失效标志，True =两种情况都有, False =无效</param>
        /// <returns>实体集合</returns>
        public TWbSubjectContentItem[] GetSubjectContentItems(Boolean bHaveFail)
        {
            // With bHaveFail false, the pool is filtered on CoBooleanType.False; with true, every
            // item is returned.
            RefreshPool();
            if (!bHaveFail)
                return m_Pool.GetSubjectContents(CoDatabase.CoBooleanType.False);
            return GetPoolEntityBriefs(null);
        }

        /// <summary>
        /// 返回单位工程缩进树
        /// </summary>
        /// <param name="strSubjectCode">专业编码</param>
        /// <param name="bHaveFail">查询的失效标志，True =两种情况都有, False =无效</param>
        /// <returns>实体集合</returns>
        public TCoIndentVessel GetSubjectContentIndent(String strSubjectCode, String strIndent, Boolean bHaveFail)
        {
            // Same as the two-argument overload, except that the flag is passed on instead of
            // true.
            strSubjectCode = TCoStringAffair.TrimString(strSubjectCode);
            if (strSubjectCode.Length == 0)
            {
                ExceptionInfo = new System.ArgumentException();

                return null;
            }

            RefreshPool();

            return m_Pool.GetSubjectContentIndent(strSubjectCode, strIndent, bHaveFail);
        }

        /// <summary>
        /// 返回单位工程树
        /// </summary>
        /// <param name="strSubjectCode">专业编码</param>
        /// <param name="bHaveFail">查询的失效标志，True =两种情况都有, False =无效</param>
        /// <returns>实体集合</returns>
        public TCoTree GetSubjectContentTree(String strSubjectCode, String strRootId, String strRootName, Boolean bHaveFail)
        {
            // The root id and name are trimmed but not checked; the flag is passed to the pool.
            strSubjectCode = TCoStringAffair.TrimString(strSubjectCode);
            strRootId = TCoStringAffair.TrimString(strRootId);
            strRootName = TCoStringAffair.TrimString(strRootName);
            if (strSubjectCode.Length == 0)
            {
                ExceptionInfo = new System.ArgumentException();

                return null;
            }

            RefreshPool();

            return m_Pool.GetSubjectContentTree(strSubjectCode, strRootId, strRootName, bHaveFail);
        }

        /// <summary>
        /// 返回单位工程树
        /// </summary>
        /// <param name="strSubjectCode">专业编码</param>
        /// <param name="bHaveFail">查询的失效标志，True =两种情况都有, False =无效</param>
        public TCoTree GetSubjectContentTree(String strSubjectCode, Boolean bHaveFail)
        {
            // The flag is passed to the pool unchanged.
            strSubjectCode = TCoStringAffair.TrimString(strSubjectCode);
            if (strSubjectCode.Length == 0)
            {
                ExceptionInfo = new System.ArgumentException();

                return null;
            }

            RefreshPool();

            return m_Pool.GetSubjectContentTree(strSubjectCode, bHaveFail);
        }

        /// <summary>
        /// 返回单位工程树
        /// </summary>
        /// <param name="strKey">单位工程编码</param>
        /// <param name="bHaveFail">查询的失效标志，True =两种情况都有, False =无效</param>
        public TCoTree GetSubjectContentTreeBySubjectContentCode(String strKey, Boolean bHaveFail)
        {
            // Looked up by subject content code; the flag is passed to the pool unchanged.
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                ExceptionInfo = new System.ArgumentException();

                return null;
            }

            RefreshPool();

            return m_Pool.GetSubjectContentTreeBySubjectContentCode(strKey, bHaveFail);
        }
    }
}
