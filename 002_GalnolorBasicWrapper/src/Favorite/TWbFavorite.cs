/*
 * Client-side wrapper that reaches favorite folders and their detail entries through a remote HTTP
 * service. For its generic base handler it supplies the remote method names, key-to-instance
 * construction and key regulation, and it turns every incremental-refresh hook into a no-op. The
 * extra public methods serialize their arguments to JSON, call TBoHttpService.CallMethod with the
 * inherited service URL and class, and parse JSON replies through TBoQueryResult. Failures are not
 * thrown: the exception is stored in ExceptionInfo and the caller gets null or false.
 * IsRepeatByName builds on the inherited Read to check folder names.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoBusiness;
using Galnolor.CoBusiness.HttpService;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.FavoriteInfo;
using Galnolor.EpsInterface.UserFavoriteInfo;

namespace Galnolor.BasicWrapper.Favorite
{
    ///<summary>收藏夹包装器</summary>
    public class TWbFavorite : TWbWsdatumHandler<string, BrFavoriteInfoField, TBrFavoriteInfoOrder, TBrFavoriteInfoFields, TBrFavoriteInfoOrders, TBrFavoriteInfo, TBrFavoriteInfoSet>
    {

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="webserviceurl">服务网站根地址</param>
        /// <param name="webserviceclass">服务类名</param>
        /// <param name="validity">缓存内容有效时长</param>
        public TWbFavorite(string webserviceurl, string webserviceclass, int validity)
            : base(webserviceurl, webserviceclass, validity)
        {
        }

        ///<summary>根据常规操作类型返回调用服务网站中的方法名称</summary>
        protected override string GetWsmethodName(WbWsmethodType method)
        {
            // Maps each generic operation kind to the remote method name for favorite folders; any
            // kind without a case, for example one added to WbWsmethodType later, yields an empty
            // string.
            switch (method)
            {
                case WbWsmethodType.Create:
                    return "CreateFavoriteInfo";
                case WbWsmethodType.Update:
                    return "UpdateFavoriteInfo";
                case WbWsmethodType.Read:
                    return "ReadFavoriteInfo";
                case WbWsmethodType.ReadByCode:
                    return "ReadFavoriteInfoByCode";
                case WbWsmethodType.Delete:
                    return "DeleteFavoriteInfo";
                default:
                    return "";
            }
        }

        ///<summary>利用关键字创建一个实体对象</summary>
        protected override TBrFavoriteInfo BuildInstance(string strKey)
        {
            // Only FavoriteCode is filled from the key; every other property keeps its default.
            TBrFavoriteInfo info = new TBrFavoriteInfo();
            info.FavoriteCode = strKey;
            return info;
        }

        ///<summary>检测判断是否需要刷新指定时间段之前数据</summary>
        ///<param name="dtRefreshTime">指定时间</param>
        ///<param name="interfix">查询项目字段,系统级内容需要，具体针对用户的内容则不需要</param>
        ///<returns>用于描述是否需要刷新指定时间段之前数据的布尔值</returns>
        protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
        { // 默认不支持增量更新
            // Returning false reports that no refresh of data before dtRefreshTime is needed.
            return false;
        }

        ///<summary>在数据刷新之前的准备工作</summary>
        ///<param name="dtRefreshTime">指定时间</param>
        ///<param name="interfix">查询项目字段,系统级内容需要，具体针对用户的内容则不需要</param>
        ///<param name="fields">增量属性字段</param>
        ///<returns>实体表达类对象，它描述了指定时间之后的数据，如果没有则返回null</returns>
        protected override TBrFavoriteInfo PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrFavoriteInfoFields fields)
        { // 默认不支持增量更新
            // A fresh, unfilled instance is returned instead of null, and fields is set to null
            // because there are no incremental fields to request.
            TBrFavoriteInfo info = new TBrFavoriteInfo();
            fields = null;
            return info;
        }

        ///<summary>根据最新获取的数据更新缓存池的内容</summary>
        ///<param name="infos">针对标准实体内容</param>
        ///<param name="fields">标准实体属性字段</param>
        ///<param name="interfix">查询项目字段,系统级内容需要，具体针对用户的内容则不需要</param>
        protected override void UpdatePoolContent(TBrFavoriteInfoSet infos, TBrFavoriteInfoFields fields, object interfix)
        { // 默认不支持增量更新
        }

        ///<summary>根据刷新结果，清理被过滤掉的不存在的项目</summary>
        ///<param name="keys">关健字数组</param>
        protected override void RemovePoolContent(string[] keys)
        { // 默认不支持增量更新
        }

        ///<summary>关键字规范化</summary>
        ///<param name="source">原关键字</param>
        ///<returns>经关键字规范化之后的结果</returns>
        protected override string[] RegulateKeys(string[] source)
        {
            // Key regulation is delegated unchanged to the base RegulateCodes, so folder keys and
            // the detail ids passed to ReadDetail(string[], ...) follow the same rules.
            return base.RegulateCodes(source);
        }
        ///<summary>根据创建人员获取收藏夹</summary>
        ///<param name="strCreaterCode">创建人员编码</param>
        ///<param name="fields">属性字段</param>
        ///<returns>收藏夹项目集合</returns>
        public TBrFavoriteInfoSet ReadByCreater(string strCreaterCode, TBrFavoriteInfoFields fields)
        {
            // Invalid input does not throw: after trimming, an empty creator code stores an
            // ArgumentException in ExceptionInfo and returns null.
            strCreaterCode = TCoStringAffair.TrimString(strCreaterCode);
            if (strCreaterCode.Length == 0) { ExceptionInfo = new ArgumentException(); return null; }

            // A null fields argument is sent as an empty string.
            string jsonfields = fields == null ? "" : fields.ExportJsonString();
            string jsonresult;
            TBoQueryResult<TBrFavoriteInfo, TBrFavoriteInfoSet> result;
            try
            {
                // Failure has two forms. A null reply falls through to return null and leaves
                // ExceptionInfo untouched, while an exception from the call, the string cast or
                // the JSON import is caught and stored.
                jsonresult = (string)TBoHttpService.CallMethod(base.WebServiceUrl, base.WebServiceClass, "ReadFavoriteByCreater", new object[] { strCreaterCode, jsonfields });
                if (jsonresult != null)
                {
                    result = new TBoQueryResult<TBrFavoriteInfo, TBrFavoriteInfoSet>();
                    result.ImportJsonString(jsonresult);
                    // Only the entity list of the parsed result is returned; any record total it
                    // holds is dropped here.
                    return result.DatumList;
                }
            }
            catch (Exception ex) { ExceptionInfo = ex; }
            return null;
        }
        ///<summary>创建一个收藏夹明细</summary>
        ///<param name="info">要创建的收藏夹明细</param>
        ///<returns>是否创建成功</returns>
        public bool CreateDetail(TBrUserFavoriteInfo info)
        {
            // A null detail stores an ArgumentNullException and reports failure without contacting
            // the service.
            if (info == null) { ExceptionInfo = new ArgumentNullException(); return false; }

            bool result = false;
            string jsoninfo = info.ExportJsonString();
            // If the service returns null, unboxing it to bool throws a NullReferenceException.
            // That exception is caught below and result stays false, so false covers both a
            // refusal and an error.
            try { result = (bool)(TBoHttpService.CallMethod(base.WebServiceUrl, base.WebServiceClass, "CreateUserFavoriteInfo", new object[] { jsoninfo })); }
            catch (Exception ex) { ExceptionInfo = ex; }
            return result;
        }

        ///<summary>读取一个收藏夹明细</summary>
        ///<param name="strDetailId">收藏夹明细编码</param>
        ///<returns>收藏夹明细信息</returns>
        public TBrUserFavoriteInfo ReadDetail(string strDetailId)
        {
            strDetailId = TCoStringAffair.TrimString(strDetailId);
            if (strDetailId.Length == 0) { ExceptionInfo = new ArgumentException(); return null; }

            // Reuses the array overload with null fields, so a single read is one remote call with
            // a one-element key array.
            TBrUserFavoriteInfoSet infos = ReadDetail(new string[] { strDetailId }, null);
            // A null result (an error) and an empty set (not found) both come back as null, so
            // only ExceptionInfo tells them apart.
            if (infos == null || infos.Count == 0) return null;
            return infos[0];
        }

        ///<summary>读取指定编码集合对应的完整收藏夹明细</summary>
        ///<param name="detailIds">收藏夹明细编码集合</param>
        ///<param name="fields">属性字段</param>
        ///<returns>收藏夹明细信息集合</returns>
        public TBrUserFavoriteInfoSet ReadDetail(string[] detailIds, TBrUserFavoriteInfoFields fields)
        {
            // A null array is an error, but an array that regulates down to no keys returns an
            // empty set without a remote call.
            if (detailIds == null) { ExceptionInfo = new ArgumentNullException(); return null; }
            // Keys pass through the overridable RegulateKeys, whereas the delete methods call
            // base.RegulateCodes directly.
            string[] arr = RegulateKeys(detailIds);
            if (arr.Length == 0) return new TBrUserFavoriteInfoSet();

            // The regulated keys travel as one JSON array string, together with a possibly empty
            // fields string.
            string jsonkeys = TCoJsonHelper.JsonStringArrayToString(arr, true);
            string jsonfields = fields == null ? "" : fields.ExportJsonString();
            string jsonresult;
            TBoQueryResult<TBrUserFavoriteInfo, TBrUserFavoriteInfoSet> result;
            try
            {
                jsonresult = (string)TBoHttpService.CallMethod(base.WebServiceUrl, base.WebServiceClass, "ReadUserFavoriteByCode", new object[] { jsonkeys, jsonfields });
                if (jsonresult != null)
                {
                    result = new TBoQueryResult<TBrUserFavoriteInfo, TBrUserFavoriteInfoSet>();
                    result.ImportJsonString(jsonresult);
                    return result.DatumList;
                }
            }
            catch (Exception ex) { ExceptionInfo = ex; }
            return null;
        }

        ///<summary>读取一个收藏夹明细</summary>
        ///<param name="info">查询选择集</param>
        ///<param name="fields">属性字段</param>
        ///<param name="orders">显示排序方式</param>
        ///<param name="page">页对象</param>
        ///<returns>收藏夹明细信息</returns>
        public TBrUserFavoriteInfoSet ReadDetail(TBrUserFavoriteInfo info, TBrUserFavoriteInfoFields fields, TBrUserFavoriteInfoOrders orders, TCoPageObject page)
        {
            // Every criterion is optional: a null info, fields, orders or page is sent as an empty
            // string, and the service decides what an empty filter means.
            string jsoninfo = info == null ? "" : info.ExportJsonString();
            string jsonfields = fields == null ? "" : fields.ExportJsonString();
            string jsonorders = orders == null ? "" : orders.ExportJsonString();
            string jsonpage = page == null ? "" : page.Json();
            string jsonresult;
            TBoQueryResult<TBrUserFavoriteInfo, TBrUserFavoriteInfoSet> result;
            try
            {
                jsonresult = (string)TBoHttpService.CallMethod(base.WebServiceUrl, base.WebServiceClass, "ReadUserFavoriteInfo", new object[] { jsoninfo, jsonfields, jsonorders, jsonpage });
                if (jsonresult != null)
                {
                    result = new TBoQueryResult<TBrUserFavoriteInfo, TBrUserFavoriteInfoSet>();
                    result.ImportJsonString(jsonresult);
                    // The page object is an in/out parameter. Its RecordTotal is overwritten with
                    // the total reported by the service so the caller can compute page counts, for
                    // example 45 records at 20 per page means 3 pages.
                    if (page != null) page.RecordTotal = result.RecordTotal;
                    return result.DatumList;
                }
            }
            catch (Exception ex) { ExceptionInfo = ex; }
            return null;
        }

        ///<summary>1594--根据收藏夹id查询明细信息</summary>
        ///<param name="strFavoritelId">收藏夹id</param>
        ///<returns>收藏夹明细信息</returns>
        public TBrUserFavoriteInfoSet ReadDetailByFavoriteId(string strFavoritelId)
        {
            // A blank folder id stores an ArgumentException and returns null before any remote
            // call.
            strFavoritelId = TCoStringAffair.TrimString(strFavoritelId);
            if (strFavoritelId.Length == 0) { ExceptionInfo = new ArgumentException(); return null; }

            string jsonresult;
            TBoQueryResult<TBrUserFavoriteInfo, TBrUserFavoriteInfoSet> result;
            try
            {
                // Unlike the other reads, the folder id is sent as a plain string, not as a JSON
                // array.
                jsonresult = (string)TBoHttpService.CallMethod(base.WebServiceUrl, base.WebServiceClass, "ReadUserFavoriteByFavoriteCode", new object[] { strFavoritelId });
                if (jsonresult != null)
                {
                    result = new TBoQueryResult<TBrUserFavoriteInfo, TBrUserFavoriteInfoSet>();
                    result.ImportJsonString(jsonresult);
                    return result.DatumList;
                }
            }
            catch (Exception ex) { ExceptionInfo = ex; }
            return null;
        }
        ///<summary>删除指定的收藏夹明细</summary>
        ///<param name="strDetailId">收藏夹明细编码</param>
        ///<returns>是否删除成功</returns>
        public bool DeleteDetail(string strDetailId)
        {
            // Wraps the trimmed id in a one-element array so that all deletes share the array
            // overload's regulation and remote call.
            strDetailId = TCoStringAffair.TrimString(strDetailId);
            if (strDetailId.Length == 0) { ExceptionInfo = new ArgumentException(); return false; }

            string[] ss = new string[] { strDetailId };
            return DeleteDetail(ss);
        }

        ///<summary>删除指定的收藏夹明细</summary>
        ///<param name="detailIds">收藏夹明细编码数组</param>
        ///<returns>是否删除成功</returns>
        public bool DeleteDetail(string[] detailIds)
        {
            if (detailIds == null) { ExceptionInfo = new ArgumentNullException(); return false; }
            string[] arr = base.RegulateCodes(detailIds);
            // When nothing is left after regulation the delete counts as successful, so true can
            // also mean that nothing was sent.
            if (arr.Length == 0) return true;

            string jsonkeys = TCoJsonHelper.JsonStringArrayToString(arr, true);
            bool result = false;
            // Success depends only on the bool the service returns; a null reply or a call error
            // leaves result false, and an error is also recorded in ExceptionInfo.
            try { result = (bool)(TBoHttpService.CallMethod(base.WebServiceUrl, base.WebServiceClass, "DeleteUserFavoriteInfo", new object[] { jsonkeys })); }
            catch (Exception ex) { ExceptionInfo = ex; }
            return result;
        }
        /// <summary>删除指定的收藏夹及对应收藏实体</summary>
        ///<param name="strFavoriteCode">收藏夹编码</param>
        ///<returns>是否删除成功</returns>
        public bool DeleteFavorite(string strFavoriteCode)
        {
            // A blank folder code stores an ArgumentException and returns false.
            strFavoriteCode = TCoStringAffair.TrimString(strFavoriteCode);
            if (strFavoriteCode.Length == 0) { ExceptionInfo = new ArgumentException(); return false; }

            string[] ss = new string[] { strFavoriteCode };
            return DeleteFavorite(ss);
        }

        ///<summary>删除指定的收藏夹及对应收藏实体</summary>
        ///<param name="FavoriteCodes">收藏夹编码数组</param>
        ///<returns>是否删除成功</returns>
        public bool DeleteFavorite(string[] FavoriteCodes)
        {
            if (FavoriteCodes == null) { ExceptionInfo = new ArgumentNullException(); return false; }
            // Same flow as DeleteDetail(string[]), except that the remote method removes the
            // folders together with their detail entries.
            string[] arr = base.RegulateCodes(FavoriteCodes);
            if (arr.Length == 0) return true;

            string jsonkeys = TCoJsonHelper.JsonStringArrayToString(arr, true);
            bool result = false;
            try { result = (bool)(TBoHttpService.CallMethod(base.WebServiceUrl, base.WebServiceClass, "DeleteFavoriteInfoAndDetail", new object[] { jsonkeys })); }
            catch (Exception ex) { ExceptionInfo = ex; }
            return result;
        }

        /// <summary>1594--判断收藏夹的命名是否重复</summary>
        ///<param name="strFavoriteCode">收藏夹编码</param>
        ///<param name="strFavoriteName">名字</param>
        ///<returns>是否重复</returns>
        public bool IsRepeatByName(string strFavoriteCode, string strFavoriteName)
        {
            // Passing null as the user code leaves MakeMan unset on the query, so names are
            // compared across whatever the unfiltered Read returns.
            return this.IsRepeatByName(strFavoriteCode, strFavoriteName, null);
        }
        /// <summary>1594--判断收藏夹的命名是否重复</summary>
        ///<param name="strFavoriteCode">收藏夹编码</param>
        ///<param name="strFavoriteName">名字</param>
        ///<param name="strUserCode">用户名</param>
        ///<returns>是否重复</returns>
        public bool IsRepeatByName(string strFavoriteCode, string strFavoriteName, string strUserCode)
        {
            // Defaults to no duplicate; only a matching name on a different folder sets it to
            // true.
            bool isRepeatByName = false;
            strFavoriteCode = TCoStringAffair.TrimString(strFavoriteCode);
            strFavoriteName = TCoStringAffair.TrimString(strFavoriteName);
            strUserCode = TCoStringAffair.TrimString(strUserCode);
            // Missing input is treated as a duplicate: an empty code or name returns true and
            // stores an ArgumentException, so callers that block duplicates will refuse the name.
            if (strFavoriteCode.Length == 0 || strFavoriteName.Length == 0) { ExceptionInfo = new ArgumentException(); return true; }
            TBrFavoriteInfo info = new TBrFavoriteInfo();
            // The query object starts empty and gets only MakeMan, so a non-blank user code limits
            // the search to folders made by that user.
            if (strUserCode.Length != 0) info.MakeMan = strUserCode;
            TBrFavoriteInfoSet infos = this.Read(info, null, null, null);

            // With no folders returned there is nothing a name could clash with.
            if (infos.Count < 1) return false;//没有任何收藏都不存在命名重复

            // The loop skips the folder being checked and compares names exactly, with no trimming
            // or case folding on the stored names. For stored folders A "Work" and B "Home",
            // checking B with "Work" returns true, while checking A with "Work" returns false.
            for (int i = 0; i < infos.Count; i++)
            {
                //排除自身
                if (infos[i].FavoriteCode != strFavoriteCode && infos[i].FavoriteName == strFavoriteName)
                {
                    isRepeatByName = true;
                    break;//判断两个name
                }
            }
            // Returns as soon as the first clash is found, thanks to the break above.
            return isRepeatByName;
        }

    }
}
