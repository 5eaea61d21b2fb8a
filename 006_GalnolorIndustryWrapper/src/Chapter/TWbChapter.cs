/*
 * Wraps a remote chapter web service with a cache of chapters held in a static TWbChapterPool that
 * every instance of the class shares. Most reads first call RefreshPool, which these overrides
 * support in three steps. InspectRefresh decides whether the cache is stale. PrepareRefresh builds
 * an incremental query for rows edited since the pool's last update time. UpdatePoolContent merges
 * the returned rows into the pool and then applies deletions. Queries then answer from the pool,
 * while BatchFailure and Save call remote methods directly. Invalid arguments and caught remote
 * errors are reported by setting ExceptionInfo and returning null or false; Reset instead rethrows
 * the stored exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForStructure;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

using Galnolor.CoBusiness.HttpService;

using Galnolor.EpsInterface.ChapterInfo;
using Galnolor.EpsInterface.ResourceChapterRelationInfo;
using Galnolor.EpsInterface.Wrapper;
using System.Collections.Generic;

namespace Galnolor.IndustryWrapper.Chapter
{
    /// <summary>
    /// 题库平台章节包装对象
    /// </summary>
    public class TWbChapter : TWbWsdatumHandler<string, BrChapterInfoField, TBrChapterInfoOrder, TBrChapterInfoFields, TBrChapterInfoOrders, TBrChapterInfo, TBrChapterInfoSet>
    {
        #region 自有类成员

        /// <summary>
        /// Static, so every TWbChapter instance reads and refreshes the same cache whatever URL or
        /// validity it was built with.
        /// </summary>
        private static TWbChapterPool m_Pool;                                 // 缓冲池实体
        /// <summary>
        /// Per-instance hand-off between PrepareRefresh, which records the refresh time here, and
        /// UpdatePoolContent, which commits it to the shared pool and clears it.
        /// </summary>
        private DateTime? m_dtPendingUpdateTime;

        static TWbChapter()
        {
            // 初始化缓冲池实体
            m_Pool = new TWbChapterPool();
        }

        #endregion

        #region 包装类构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="webserviceurl">Web服务路径</param>
        /// <param name="webserviceclass">Web服务类型</param>
        /// <param name="validity">有效期限(缓冲池更新间隔)</param>
        public TWbChapter(string webserviceurl, string webserviceclass, int validity)
            : base(webserviceurl, webserviceclass, validity)
        {

        }

        #endregion

        #region 方法重写

        /// <summary>
        ///  获取每个Web服务模块对应的Web服务方法名
        /// </summary>
        /// <param name="method">WebService调用类型</param>
        /// <returns></returns>
        protected override string GetWsmethodName(WbWsmethodType method)
        {
            // Maps each generic handler operation to the remote method name for chapters; any
            // operation type not listed gets an empty string.
            switch (method)
            {
                case WbWsmethodType.Create:
                    return "CreateChapter";
                case WbWsmethodType.Update:
                    return "UpdateChapter";
                case WbWsmethodType.Read:
                    return "ReadChapter";
                case WbWsmethodType.ReadByCode:
                    return "ReadChapterByCode";
                case WbWsmethodType.Delete:
                    return "DeleteChapter";
                default:
                    return "";
            }
        }

        /// <summary>
        /// 根据指定主键创建一个实例
        /// </summary>
        /// <param name="strKey">指定主键</param>
        /// <returns></returns>
        protected override TBrChapterInfo BuildInstance(string strKey)
        {
            // Only the key is filled in; every other chapter property keeps its default.
            TBrChapterInfo item = new TBrChapterInfo();
            item.ChapterId = strKey;
           
            return item;
        }

        /// <summary>
        /// 检查当前缓冲池是否需要刷新
        /// </summary>
        /// <param name="dtRefreshTime">刷新时间</param>
        /// <param name="interfix">自定义资料解释器</param>
        /// <returns></returns>
        protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
        {
            // The cache is stale once Validity minutes have passed since the pool's last update
            // time: with UpdateTime 10:00 and Validity 30, a refresh time of 10:30 or later
            // returns true, 10:29 returns false.
            return (dtRefreshTime >= m_Pool.UpdateTime.AddMinutes(Validity));
        }

        /// <summary>
        /// 准备刷新缓冲池：作用是创建刷新条件
        /// </summary>
        /// <param name="dtRefreshTime">刷新时间</param>
        /// <param name="interfix">自定义资料解释器</param>
        /// <param name="fields">获取到的要返回的字段集合</param>
        /// <returns></returns>
        protected override TBrChapterInfo PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrChapterInfoFields fields)
        {
            TBrChapterInfo searched;
            // The requested columns cover all eight properties that UpdatePoolContent copies, plus
            // IsDelete, so a refresh prepared here always takes its full-copy branch.
            fields = new TBrChapterInfoFields(new BrChapterInfoField[] {
                BrChapterInfoField.ChapterId,
                BrChapterInfoField.ChapterName,
                BrChapterInfoField.ChapterCode,
                BrChapterInfoField.RootChapterCode,
                BrChapterInfoField.ParentCharpterCode,
                BrChapterInfoField.TeachingMaterialCode,
                BrChapterInfoField.SortOrder,
                BrChapterInfoField.IsFail,
                BrChapterInfoField.IsDelete});

            // Only FromEditTime is set, so the query asks for rows edited since the pool was last
            // updated rather than the whole chapter table.
            searched = new TBrChapterInfo();

            /********************************************************/
            // 参照指定“上次更新时间”创建查询到最近更新的数据的查询条件
            /********************************************************/
            searched.FromEditTime = m_Pool.UpdateTime;
            // The pool's update time is advanced only once the remote query has returned, so a
            // failed fetch asks for the same window again.
            m_dtPendingUpdateTime = dtRefreshTime;

            return searched;
        }

        /// <summary>
        /// 刷新缓冲池具体内容
        /// </summary>
        /// <param name="infos">主干信息数据</param>
        /// <param name="fields">获取到的要返回的字段集合</param>
        /// <param name="interfix">自定义资料解释器</param>
        protected override void UpdatePoolContent(TBrChapterInfoSet infos, TBrChapterInfoFields fields, object interfix)
        {
            // The pending time is committed before any early return, so even an empty result moves
            // the pool forward: pool time 10:00 and pending 10:30 leave the pool at 10:30, and the
            // next refresh falls due at 10:30 plus Validity.
            if (m_dtPendingUpdateTime.HasValue)
            {
                m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
                m_dtPendingUpdateTime = null;
            }
            // With no rows there is nothing to merge, and without ChapterId a row cannot be
            // matched to a pool entry.
            if (infos.Count == 0
                || (fields != null && !fields.Contains(BrChapterInfoField.ChapterId)))
            {
                return;
            }

            // A null field list means every column came back; otherwise each flag says whether
            // that property may be copied from the returned row.
            bool bcp1 = (fields == null || fields.Contains(BrChapterInfoField.ChapterId));
            bool bcp2 = (fields == null || fields.Contains(BrChapterInfoField.ChapterName));
            bool bcp3 = (fields == null || fields.Contains(BrChapterInfoField.ChapterCode));
            bool bcp4 = (fields == null || fields.Contains(BrChapterInfoField.RootChapterCode));
            bool bcp5 = (fields == null || fields.Contains(BrChapterInfoField.ParentCharpterCode));
            bool bcp6 = (fields == null || fields.Contains(BrChapterInfoField.TeachingMaterialCode));
            bool bcp7 = (fields == null || fields.Contains(BrChapterInfoField.SortOrder));
            bool bcp8 = (fields == null || fields.Contains(BrChapterInfoField.IsFail));

            //如果所有参数都为空则不修改
            if (!bcp1 && !bcp2 && !bcp3 && !bcp4 && !bcp5 && !bcp6 && !bcp7 && !bcp8)
            {
                return;
            }

            // Full-copy mode applies only when every copied property is present, so
            // AddOrModifyChapter can write the whole row, including rows not yet pooled.
            bool allcp = bcp1 && bcp2 && bcp3 && bcp4 && bcp5 && bcp6 && bcp7 && bcp8;

            // Deleted rows are gathered and removed after the merge loop instead of being skipped
            // silently.
            List<string> deleteKeys = new List<string>();
            //逐个处理返回的数据(非删除数据=增/改)
            for (int i = 0; i < infos.Count; i++)
            {
                TBrChapterInfo cinfo = infos[i];
                // A row flagged deleted is not merged even if it carries other changed columns.
                if (cinfo.IsDelete == CoBooleanType.True)
                {
                    deleteKeys.Add(cinfo.ChapterId);
                    continue;
                }
                // With all columns present the row is written as is, inserting new chapters as
                // well as overwriting known ones.
                if (allcp)
                {
                    //全属性复制模式直接增加或修改
                    m_Pool.AddOrModifyChapter(cinfo.ChapterId, cinfo.ChapterName, cinfo.ChapterCode, cinfo.RootChapterCode,
                       cinfo.ParentCharpterCode, cinfo.TeachingMaterialCode, cinfo.SortOrder, cinfo.IsFail);
                }
                else
                {
                    //部件属性复制模式
                    TWbChapterItem item = m_Pool.GetChapter(cinfo.ChapterId);
                    // In partial mode only chapters already in the pool are updated, because there
                    // is no complete row to insert; unknown ids are ignored.
                    if (item != null)
                    {
                        if (bcp1) item.ChapterId = cinfo.ChapterId;
                        if (bcp2) item.ChapterName = cinfo.ChapterName;
                        if (bcp3) item.ChapterCode = cinfo.ChapterCode;
                        if (bcp4) item.RootChapterCode = cinfo.RootChapterCode;
                        if (bcp5) item.ParentCharpterCode = cinfo.ParentCharpterCode;
                        if (bcp6) item.TeachingMaterialCode = cinfo.TeachingMaterialCode;
                        if (bcp7) item.Order = cinfo.SortOrder;
                        if (bcp8) item.IsFail = cinfo.IsFail;
                        // The merged item, holding its old values for columns not returned, is
                        // written back so the pool's own bookkeeping sees the change.
                        m_Pool.AddOrModifyChapter(item.ChapterId, item.ChapterName, item.ChapterCode, item.RootChapterCode,
                        item.ParentCharpterCode, item.TeachingMaterialCode, item.Order, item.IsFail);
                    }
                }
            }
            // Called once after all additions and modifications, before the collected deletions
            // are applied.
            m_Pool.ResetLinkedList();
            // Removal is skipped entirely when no row in this batch carried the delete flag.
            if (deleteKeys.Count > 0) m_Pool.RemoveChapter(deleteKeys.ToArray());
        }

        /// <summary>
        /// 实施移除缓冲池内容
        /// </summary>
        /// <param name="keys">移除对象索引数组</param>
        protected override void RemovePoolContent(string[] keys)
        {
            // Evicts the given keys from the shared pool, so every instance loses them.
            m_Pool.RemoveChapter(keys);
        }

        /// <summary>
        /// 标件化调用的索引关键字集合
        /// </summary>
        /// <param name="source">调用关键字集合</param>
        /// <returns></returns>
        protected override string[] RegulateKeys(string[] source)
        {
            // Keys pass through the base class's RegulateCodes; callers below treat an empty
            // result as nothing to look up.
            return base.RegulateCodes(source);
        }

        /// <summary>
        /// 获取缓冲池中的章节名称
        /// </summary>
        /// <param name="keys">字典关键字</param>
        /// <returns></returns>
        protected Dictionary<string, string> GetPoolEntityNames(string[] keys)
        {
            return m_Pool.GetChapterNames(keys);
        }

        /// <summary>
        /// 获取缓冲池中的章节概要
        /// </summary>
        /// <param name="keys">字典关键字</param>
        /// <returns></returns>
        protected TWbChapterItem[] GetPoolEntityBriefs(string[] keys)
        {
            // A null key array means all pooled chapters; an array, even an empty one, restricts
            // the result to those keys.
            if (keys == null) return m_Pool.GetChapters();
            return m_Pool.GetChapters(keys);
        }

        #endregion

        #region  缓冲池管理

        /// <summary>
        /// 重设指定资料对象类型的缓冲池
        /// </summary>
        /// <param name="strWebServiceUrl">Web服务位置</param>
        /// <param name="strWebServiceClass">Web服务对象</param>
        /// <param name="nValidity">缓冲有效期限，值等于0表示不启用缓冲机制</param>        
        public static void Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
        {
            // 设置缓冲池参数
            TWbChapter instance = new TWbChapter(strWebServiceUrl, strWebServiceClass, nValidity);
            // A temporary instance is created only to drive one refresh of the shared pool;
            // failure surfaces as the exception the handler recorded.
            if (!instance.RefreshPool(null)) throw instance.ExceptionInfo;
        }

        #endregion

        #region 接口实现

        /// <summary>
        /// 批量获取章节名称
        /// </summary>
        /// <param name="keys">章节标识数组</param>
        /// <returns></returns>
        public Dictionary<string, string> GetChapterNames(string[] keys)
        {
            // Null is rejected, but an array that regulates to nothing returns an empty dictionary
            // without touching the pool or the service.
            if (keys == null)
            {
                this.ExceptionInfo = new ArgumentNullException();
                return null;
            }

            string[] regulated = this.RegulateKeys(keys);
            if (regulated.Length == 0) return new Dictionary<string, string>();

            // The refresh result is not checked, so if it fails, names come from whatever the pool
            // held before.
            this.RefreshPool(null);
            return this.GetPoolEntityNames(regulated);
        }

        /// <summary>
        /// 获取章节名称
        /// </summary>
        /// <param name="strKey">章节标识</param>
        public string GetChapterName(string strKey)
        {
            // The key is trimmed before use, so " C1 " looks up "C1", and a blank key is rejected.
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return null;
            }

            this.RefreshPool(null);
            Dictionary<string, string> dir = this.GetPoolEntityNames(new string[] { strKey });
            // Returns null both for a blank key and for a key missing from the pool; only the
            // blank case sets ExceptionInfo.
            return (dir.ContainsKey(strKey)) ? dir[strKey] : null;
        }

        /// <summary>
        /// 获取所有章节概要数据
        /// </summary>
        /// <returns></returns>
        public TWbChapterItem[] GetChapterItems()
        {
            this.RefreshPool(null);
            return this.GetPoolEntityBriefs(null);
        }

        /// <summary>
        /// 按‘是否包含失效章节’条件获取所有章节数据
        /// </summary>
        /// <param name="bHaveFail">是否包含失效章节</param>
        /// <returns></returns>
        public TWbChapterItem[] GetChapterItems(bool bHaveFail)
        {         
            this.RefreshPool(null);
            if (bHaveFail == false)
                return m_Pool.GetChapters(CoBooleanType.False);
            else
                return this.GetPoolEntityBriefs(null);
        }

        /// <summary>
        /// 批量获取章节概要
        /// </summary>
        /// <param name="keys">章节标识</param>
        /// <returns></returns>
        public TWbChapterItem[] GetChapterItems(string[] keys)
        {
            if (keys == null)
            {
                this.ExceptionInfo = new ArgumentNullException();
                return null;
            }

            string[] regulated = this.RegulateKeys(keys);
            // An empty regulated key set returns an empty array without refreshing, unlike a null
            // array, which returns null.
            if (regulated.Length == 0) return (new TWbChapterItem[0]);

            this.RefreshPool(null);
            return this.GetPoolEntityBriefs(regulated);
        }

        /// <summary>
        /// 获取章节概要
        /// </summary>
        /// <param name="strKey">章节标识</param>
        public TWbChapterItem GetChapterItem(string strKey)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return null;
            }

            this.RefreshPool(null);
            TWbChapterItem[] items = this.GetPoolEntityBriefs(new string[] { strKey });
            // The single key is looked up through the batch path, and an absent chapter yields
            // null rather than an empty array.
            return (items.Length == 0) ? null : items[0];
        }

        /// <summary>
        /// 根据标识获取章节名称,以‘文件路径’串形式返回
        /// </summary>
        /// <param name="strChapterId">章节标识</param>
        /// <param name="strConnector">连接符</param>
        /// <returns></returns>
        public string GetChapterName(string strChapterId, string strConnector)
        {
            strChapterId = TCoStringAffair.TrimString(strChapterId);
            if (strChapterId.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return null;
            }

            // Reads the shared pool as it stands; the pool builds the path-like name, joining the
            // parts with strConnector.
            return m_Pool.GetChapterName(strChapterId, strConnector);
        }

        /// <summary>
        /// 根据教学材料标识获取章节缩进容器(包含失效章节)
        /// </summary>
        /// <param name="strTeachingMaterialCode">材料标识</param>
        /// <param name="strIndent">缩进符</param>
        /// <returns></returns>
        public TCoIndentVessel GetChapterIndent(string strTeachingMaterialCode, string strIndent)
        {
            strTeachingMaterialCode = TCoStringAffair.TrimString(strTeachingMaterialCode);
            if (strTeachingMaterialCode.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return null;
            }

            // This overload always includes failed chapters by passing true.
            return m_Pool.GetChapterIndent(strTeachingMaterialCode, strIndent, true);
        }

        /// <summary>
        /// 根据教学材料标识获取章节缩进容器
        /// </summary>
        /// <param name="strTeachingMaterialCode">材料标识</param>
        /// <param name="strIndent">缩进符</param>
        /// <param name="bHaveFail">是否包含失效章节</param>
        /// <returns></returns>
        public TCoIndentVessel GetChapterIndent(string strTeachingMaterialCode, string strIndent, bool bHaveFail)
        {
            strTeachingMaterialCode = TCoStringAffair.TrimString(strTeachingMaterialCode);
            if (strTeachingMaterialCode.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return null;
            }

            // The indent container is built from the shared pool as it stands.
            return m_Pool.GetChapterIndent(strTeachingMaterialCode, strIndent, bHaveFail);
        }


        /// <summary>
        /// 根据教学材料标识返回相关课程章节集合
        /// </summary>
        /// <param name="strTeacherMaterialCode">教学材料标识</param>
        /// <returns></returns>
        public TWbChapterItem[] GetChapterItems(string strTeacherMaterialCode)
        {
            strTeacherMaterialCode = TCoStringAffair.TrimString(strTeacherMaterialCode);
            if (strTeacherMaterialCode.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return null;
            }

            this.RefreshPool(null);
            // Filtering is done here over the full pooled list, matching TeachingMaterialCode by
            // exact, case-sensitive string equality.
            TWbChapterItem[] items = this.GetChapterItems();
            if (items == null)
            {
                this.ExceptionInfo = new ArgumentException();
                return null;
            }

            List<TWbChapterItem> list = new List<TWbChapterItem>();
            for (int i = 0; i < items.Length; i++)
            {
                if (items[i].TeachingMaterialCode == strTeacherMaterialCode)
                {
                    list.Add(items[i]);
                }
            }
            return list.ToArray(); 
        }

        /// <summary>
        /// 根据教学材料标识及是否包含失效章节返回相关课程章节集合
        /// </summary>
        /// <param name="strTeacherMaterialCode">教学材料标识</param>
        /// <param name="bHaveFail">是否包含失效章节</param>
        /// <returns></returns>
        public TWbChapterItem[] GetChapterItems(string strTeacherMaterialCode, bool bHaveFail)
        {
            strTeacherMaterialCode = TCoStringAffair.TrimString(strTeacherMaterialCode);
            if (strTeacherMaterialCode.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return null;
            }

            this.RefreshPool(null);
            // bHaveFail is applied first through the overload that filters the pool, then the
            // result is narrowed to the given teaching material.
            TWbChapterItem[] items = this.GetChapterItems(bHaveFail);
            if (items == null)
            {
                this.ExceptionInfo = new ArgumentException();
                return null;
            }

            List<TWbChapterItem> list = new List<TWbChapterItem>();
            for (int i = 0; i < items.Length; i++)
            {
                if (items[i].TeachingMaterialCode == strTeacherMaterialCode)
                {
                    list.Add(items[i]);
                }
            }
            return list.ToArray();  

        }

        /// <summary>
        /// 根据教学材料标识以及“是否包含失效章节”返回根章节集合
        /// </summary>
        /// <param name="strTeacherMaterialCode">教学材料标识</param>
        /// <param name="bHaveFail">是否包含失效章节</param>
        /// <returns></returns>
        public TWbChapterItem[] GetTopChapterItems(string strTeacherMaterialCode, bool bHaveFail)
        {
            strTeacherMaterialCode = TCoStringAffair.TrimString(strTeacherMaterialCode);
            if (strTeacherMaterialCode.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return null;
            }

            this.RefreshPool(null);
            // Failure filtering happens first; top-level chapters are then those of this material
            // whose ParentCharpterCode is empty.
            TWbChapterItem[] items = this.GetChapterItems(bHaveFail);
            if (items == null)
            {
                this.ExceptionInfo = new ArgumentException();
                return null;
            }

            // A SortedList keyed by a composite string returns the roots in SortOrder, then
            // ChapterId, order.
            SortedList<string,TWbChapterItem> list = new SortedList<string,TWbChapterItem>();
            for (int i = 0; i < items.Length; i++)
            {
                if (items[i].TeachingMaterialCode == strTeacherMaterialCode && items[i].ParentCharpterCode.Length == 0)
                {
                    // The order is zero-padded to ten characters so string order matches numeric
                    // order: Order 7 with id "A1" gives "0000000007_A1", which sorts before
                    // "0000000012_B2".
                    list.Add(items[i].Order.ToString().PadLeft(10,'0') + "_" + items[i].ChapterId , items[i]);
                }
            }

            TWbChapterItem[] resultItems = new TWbChapterItem[list.Count];
            // Values are copied out in key order, so the array is already sorted.
            list.Values.CopyTo(resultItems,0);
            return resultItems;  

        }

        /// <summary>
        /// 批量的使章节失效
        /// </summary>
        /// <param name="keys">章节编码数组</param>
        /// <returns></returns>
        public bool BatchFailure(string[] keys)
        {
            // An empty or null key list is reported as an argument error; a list whose keys match
            // no chapter returns false without setting ExceptionInfo.
            if (keys == null || keys.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return false;
            }

            bool bResult = false;
            ArrayList newKeys = new ArrayList();
            this.RefreshPool(null);
            // Each key is expanded through the pool into chapter ids, failed chapters included,
            // and ids are collected once each so a chapter matched by two keys is sent once.
            for (int i = 0; i < keys.Length; i++)
            {
                //根据keys获得主键
                ArrayList keyValue = m_Pool.GetChapterIds(keys[i],true);
                if(keyValue == null){
                    continue;
                }

                //构造新的数组newKeys
                for(int j = 0; j < keyValue.Count; j ++)
                {
                    // ArrayList.Contains scans the list, so de-duplication costs grow with the
                    // square of the id count.
                    if (!newKeys.Contains(keyValue[j]))
                        newKeys.Add(keyValue[j]);
                }
            }

            //如果没有记录的话则返回
            if (newKeys.Count == 0) return false;


            try
            {
                // The ids go to the service as one JSON array; a non-boolean reply fails the cast
                // and is caught below like any call error.
                bResult = (bool)TBoHttpService.CallMethod(WebServiceUrl, WebServiceClass, "BatchFailureChapter", 
                            new object[] { JSON.JsonEncode(newKeys) });
            }
            catch (Exception ex)
            {
                // Errors are not rethrown: the exception is kept in ExceptionInfo and the method
                // returns false.
                this.ExceptionInfo = ex;
            }
            return bResult;
        
        }

        /// <summary>
        /// 保存章节及其资源章节关系
        /// </summary>
        /// <param name="Chapter">章节对象</param>
        /// <param name="Relations">关系对象</param>
        /// <returns></returns>
        public bool Save(TBrChapterInfo Chapter, TBrResourceChapterRelationInfoSet Relations)
        {
            // A save needs a chapter and at least one relation; an empty relation set is rejected
            // before any remote call.
            if (Chapter == null || Relations == null || Relations.Count == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return false;
            }

            bool bResult = false;
            try
            {
                // Chapter and relations travel as two JSON strings in one call, and the pool is
                // not refreshed or updated here.
                bResult = (bool)TBoHttpService.CallMethod(WebServiceUrl, WebServiceClass, "SaveChapterAndRelation",
                            new object[] { Chapter.ExportJsonString(), Relations.ExportJsonString() });
            }
            catch (Exception ex)
            {
                this.ExceptionInfo = ex;
            }
            return bResult;
        }

        /// <summary>
        /// 取进度维护树：按照教学大纲编码得到相应的树
        /// </summary>
        /// <param name="strTeachingMaterialCode">教学大纲编码</param>
        /// <param name="strRootId">根节点标识</param>
        /// <param name="strRootName">根节点名称</param>
        /// <returns></returns>
        public TCoTree GetChapterTree(string strTeachingMaterialCode, string strRootId, string strRootName)
        {
            strTeachingMaterialCode = TCoStringAffair.TrimString(strTeachingMaterialCode);
            strRootId = TCoStringAffair.TrimString(strRootId);
            strRootName = TCoStringAffair.TrimString(strRootName);

            if (strTeachingMaterialCode.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return null;
            }
            // Failed chapters are included by passing true.
            this.RefreshPool(null);
            // strRootId and strRootName are passed as the root id and root name.
            return m_Pool.GetChapterTree(strTeachingMaterialCode, strRootId, strRootName, true);
        }

        /// <summary>
        /// 取进度维护树：按照教学大纲编码得到相应的树
        /// </summary>
        /// <param name="strTeachingMaterialCode">教学大纲编码</param>
        /// <returns></returns>
        public TCoTree GetChapterTree(string strTeachingMaterialCode)
        {
            strTeachingMaterialCode = TCoStringAffair.TrimString(strTeachingMaterialCode);

            if (strTeachingMaterialCode.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return null;
            }
            this.RefreshPool(null);
            // This overload includes failed chapters and lets the pool supply the root node.
            return m_Pool.GetChapterTree(strTeachingMaterialCode, true);
        }

        /// <summary>
        /// 根据章节编码获得章节树
        /// </summary>
        /// <param name="strKey">章节编码</param>
        /// <returns></returns>
        public TCoTree GetChapterTreeByChapterCode(string strKey)
        {
            strKey = TCoStringAffair.TrimString(strKey);

            if (strKey.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return null;
            }
            this.RefreshPool(null);
            // The tree is looked up by chapter code rather than teaching material, with failed
            // chapters included.
            return m_Pool.GetChapterTreeByChapterCode(strKey, true);
        }


        /// <summary>
        /// 取进度维护树：按照教学大纲编码及是否包含失效章节得到相应的树
        /// </summary>
        /// <param name="strTeachingMaterialCode">教学大纲编码</param>
        /// <param name="strRootId">根节点标识</param>
        /// <param name="strRootName">根节点名称</param>
        /// <param name="bHaveFail">是否包含失效章节</param>
        /// <returns></returns>
        public TCoTree GetChapterTree(string strTeachingMaterialCode, string strRootId, string strRootName, bool bHaveFail)
        {
            strTeachingMaterialCode = TCoStringAffair.TrimString(strTeachingMaterialCode);
            strRootId = TCoStringAffair.TrimString(strRootId);
            strRootName = TCoStringAffair.TrimString(strRootName);

            if (strTeachingMaterialCode.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return null;
            }
            this.RefreshPool(null);
            // As in the overload without bHaveFail, strRootId and strRootName are passed as the root arguments.
            return m_Pool.GetChapterTree(strTeachingMaterialCode, strRootId, strRootName, bHaveFail);
        }

        /// <summary>
        /// 取进度维护树：按照教学大纲编码得到相应的树
        /// </summary>
        /// <param name="strTeachingMaterialCode">教学大纲编码</param>
        /// <param name="bHaveFail">是否包含失效章节</param>
        /// <returns></returns>
        public TCoTree GetChapterTree(string strTeachingMaterialCode, bool bHaveFail)
        {
            strTeachingMaterialCode = TCoStringAffair.TrimString(strTeachingMaterialCode);

            if (strTeachingMaterialCode.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return null;
            }
            this.RefreshPool(null);
            // The tree comes from the pool just refreshed; bHaveFail decides whether failed
            // chapters appear.
            return m_Pool.GetChapterTree(strTeachingMaterialCode, bHaveFail);
        }

        /// <summary>
        /// 根据章节编码获得章节树
        /// </summary>
        /// <param name="strKey">章节编码</param>
        /// <param name="bHaveFail">是否包含失效章节</param>
        /// <returns></returns>
        public TCoTree GetChapterTreeByChapterCode(string strKey, bool bHaveFail)
        {
            strKey = TCoStringAffair.TrimString(strKey);

            if (strKey.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return null;
            }
            this.RefreshPool(null);
            // Same lookup by chapter code, but with failed chapters included only when bHaveFail
            // is true.
            return m_Pool.GetChapterTreeByChapterCode(strKey, bHaveFail);
        }

        /// <summary>
        /// 通过章节编码或章节名称得到章节Id集合
        /// </summary>
        /// <param name="strKey">章节编码或章节名称</param>
        /// <param name="bHaveFail">是否包含失效章节</param>
        /// <returns></returns>
        public string[] GetChapterCodes(string strKey, bool bHaveFail)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return null;
            }

            this.RefreshPool(null);
            // Despite the method name, the pool returns chapter ids, matched by chapter code or
            // chapter name.
            ArrayList arr = m_Pool.GetChapterIds(strKey, bHaveFail);
            // The ArrayList is converted to a typed string array for callers.
            return (string[])arr.ToArray(typeof(string));
        }
        #endregion
    }
}
