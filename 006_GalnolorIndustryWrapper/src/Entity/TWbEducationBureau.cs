/*
 * Keeps a cache of education bureau records, keyed by unit code, in step with a remote web
 * service. The overrides give the base wrapper four things: the service method names, a test for
 * when a refresh is due, the request for the refresh, and the way returned records are merged into
 * the pool. PrepareRefresh saves a pending stamp and UpdatePoolContent commits it, so the two are
 * expected to run in that order on the same instance. The pool is static, so every instance reads
 * and writes one shared cache, but the pending stamp belongs to each instance. Code lookups read
 * the pool directly, while BatchFailure calls the service itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;

using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.CoBusiness.HttpService;

using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.EducationBureau;


namespace Galnolor.IndustryWrapper.Entity
{
    /// <summary>
    /// 教育行政部门样式包装器类
    /// </summary>
public class TWbEducationBureau :
TWbEntity<BrEducationBureauInfoField, TBrEducationBureauInfoOrder, TBrEducationBureauInfoFields,
TBrEducationBureauInfoOrders, TBrEducationBureauInfo, TBrEducationBureauInfoSet>
{
    /// <summary>
    /// 静态构造函数，创建实体池。
    /// </summary>
    static TWbEducationBureau()
    {
        // Runs once per type, so every TWbEducationBureau instance shares this single pool and its
        // update stamp.
        m_EntityPool = new TWbEntityPool();
    }


    /// <summary>
    /// 默认的构造函数。
    /// </summary>
    /// <param name="strWebServiceUrl">WebService访问的接口地址</param>
    /// <param name="strWebServiceClass">WebService访问的类</param>
    /// <param name="nValidity">在列表内容失效前的有效分钟数</param>
    public TWbEducationBureau(string strWebServiceUrl, string strWebServiceClass, int nValidity)
        : base(strWebServiceUrl, strWebServiceClass, nValidity)
    {
    }


    /// <summary>
    /// 通过WbWsmethodType而获得WebService的操作方法名称
    /// </summary>
    /// <param name="method">WebService的操作方法(WbWsmethodType)</param>
    /// <returns>WebService的操作方法名称</returns>
    protected override string GetWsmethodName(WbWsmethodType method)
    {
        // Maps each supported operation to its service method name; for example, Read yields
        // ReadEducationBureauInfo.
        switch (method)
        {
            case WbWsmethodType.Create: return "CreateEducationBureauInfo";
            case WbWsmethodType.Update: return "UpdateEducationBureauInfo";
            case WbWsmethodType.Read: return "ReadEducationBureauInfo";
            case WbWsmethodType.ReadByCode: return "ReadEducationBureauInfoByCode";
            case WbWsmethodType.Delete: return "DeleteEducationBureauInfo";
        }
        // Any operation type not listed above gets an empty method name.
        return "";
    }


    /// <summary>
    /// 构建一个单位学校信息实例
    /// </summary>
    /// <param name="strKey">关键字</param>
    /// <returns>为null表示构建失败</returns>
    protected override TBrEducationBureauInfo BuildInstance(string strKey)
    {
        // Only UnitCode is taken from the key; every other field keeps its default.
        TBrEducationBureauInfo instance = new TBrEducationBureauInfo();
        instance.UnitCode = strKey;
        return instance;
    }


    /// <summary>
    /// 检查是否需要更新
    /// </summary>
    /// <param name="dtRefreshTime">本次刷新时间</param>
    /// <param name="interfix">附加的内容</param>
    /// <returns>为true表示需要更新</returns>
    protected override bool InspectRefresh(DateTime dtRefreshTime, Object interfix)
    {
        // A refresh is due once Validity minutes have passed since the committed stamp, and
        // interfix is not consulted. With UpdateTime 10:00 and Validity 30, a check at 10:29
        // returns false and one at 10:30 returns true.
        return dtRefreshTime >= m_EntityPool.UpdateTime.AddMinutes(Validity);
    }


    /// <summary>
    /// 刷新准备动作
    /// </summary>
    /// <param name="dtRefreshTime">本次刷新时间</param>
    /// <param name="interfix">附加的内容</param>
    /// <param name="fields">输出参数，需返回WebService方法ReadWholeRecords中Field参数的内容</param>
    /// <returns>输出参数，需返回WebService方法ReadWholeRecords中args参数的内容</returns>
    protected override TBrEducationBureauInfo PrepareRefresh(DateTime dtRefreshTime, Object interfix, out TBrEducationBureauInfoFields fields)
    {
        // Requests only the columns UpdatePoolContent reads. UnitCode must be included or that
        // method ignores the whole set, and IsDelete drives removals.
        fields = new TBrEducationBureauInfoFields(new BrEducationBureauInfoField[]
            {
                BrEducationBureauInfoField.UnitCode, BrEducationBureauInfoField.UnitName,
                BrEducationBureauInfoField.ShortName, BrEducationBureauInfoField.IsFail,
                BrEducationBureauInfoField.IsDelete
            });

        TBrEducationBureauInfo args = new TBrEducationBureauInfo();
        // Asks only for records edited since the last committed stamp, which makes each refresh
        // incremental. Before the first commit the stamp is DateTime.MinValue.
        args.FromEditTime = m_EntityPool.UpdateTime;
        args.CheckState = new CoEnumerateInteger(2);

        // The stamp moves forward only once the service call has returned, so a failed call asks
        // for the same window again.
        m_dtPendingUpdateTime = dtRefreshTime;

        return args;
    }


    /// <summary>
    /// 更新实体池内容
    /// </summary>
    /// <param name="fields">需更新的字段集</param>
    /// <param name="infos">需更新的内容</param>
    /// <param name="interfix">附加的内容</param>
    protected override void UpdatePoolContent(TBrEducationBureauInfoSet infos, TBrEducationBureauInfoFields fields, Object interfix)
    {
        // Commits the stamp saved by PrepareRefresh before any early return below, so even an
        // empty or unusable result advances the window. When no PrepareRefresh ran on this
        // instance, HasValue is false and the pool stamp is left as is.
        if (m_dtPendingUpdateTime.HasValue)
        {
            m_EntityPool.UpdateTime = m_dtPendingUpdateTime.Value;
            m_dtPendingUpdateTime = null;
        }
        // Without UnitCode no record can be matched to a pool entry, so the set is dropped. A null
        // field list counts as every field.
        if ((infos.Count == 0) ||
            ((fields != null) && !fields.Contains(BrEducationBureauInfoField.UnitCode)))
            return;

        bool bFlagEntityName = (fields == null) || fields.Contains(BrEducationBureauInfoField.UnitName);
        bool bFlagShortName = (fields == null) || fields.Contains(BrEducationBureauInfoField.ShortName);
        bool bFlagIsFail = (fields == null) || fields.Contains(BrEducationBureauInfoField.IsFail);
        // Returning here also skips the IsDelete flags in such a set.
        if (!bFlagEntityName && !bFlagShortName && !bFlagIsFail)
            return;

        // 判断是否为完整更新
        bool bIntegrity = ((bFlagEntityName != false) &&
                           (bFlagShortName != false) &&
                           (bFlagIsFail != false));

        // 进行实体池的更新
        for (int i = 0; i < infos.Count; i++)
        {
            // 在池内删除对象
            TBrEducationBureauInfo info = infos[i];
            // A deletion flag overrides every other field in the record.
            if (info.IsDelete == CoBooleanType.True)
            {
                m_EntityPool.Remove(info.UnitCode);
                continue;
            }

            // 字段完整时，进行对象添加或者替换
            if (bIntegrity)
            {
                // 向内存池中添加或者替换教育行政部门的用户
                if (info.IsDelete != CoBooleanType.Unknown)
                    m_EntityPool.AddOrModify(
                        info.UnitCode, info.UnitName, info.ShortName,
                        info.IsFail == CoBooleanType.True);
                else
                    m_EntityPool.Modify(
                        info.UnitCode, info.UnitName, info.ShortName,
                        info.IsFail == CoBooleanType.True);
                // A complete record has been written by this point. When IsDelete came back
                // Unknown, only an already pooled code was modified; otherwise the entry was added
                // or replaced. The partial path below is skipped either way.
                continue;
            }

            // 进行刷新
            TWbEntityBrief entity = m_EntityPool.GetEntity(info.UnitCode);
            // GetEntity hands back a clone, so the edits below change nothing until Modify writes
            // them back. Codes not yet in the pool are skipped, because a partial record cannot
            // create an entry.
            if (entity != null)
            {
                if (bFlagEntityName)
                    entity.EntityName = info.UnitName;
                if (bFlagShortName)
                    entity.ShortName = info.ShortName;
                if (bFlagIsFail)
                    entity.IsFail = info.IsFail == CoBooleanType.True;

                // Writes all fields of the merged copy back to the pool in one locked step.
                m_EntityPool.Modify(entity.EntityCode, entity.EntityName, entity.ShortName, entity.IsFail);
            }
        }
    }


    /// <summary>
    /// 移除内容池中的内容
    /// </summary>
    /// <param name="keys">条目的索引记录</param>
    protected override void RemovePoolContent(string[] keys)
    {
        // Blank keys are skipped inside the pool, and the whole batch is removed under one write
        // lock.
        m_EntityPool.Remove(keys);
    }


    /// <summary>
    /// 获得实体名称集合
    /// </summary>
    /// <param name="keys">实体代码集合</param>
    /// <returns>实体名称集合</returns>
    protected override Dictionary<string, string> GetPoolEntityNames(string[] keys)
    {
        // Codes that are not in the pool get no entry in the returned dictionary.
        return m_EntityPool.GetEntityNames(keys);
    }


    /// <summary>
    /// 获得实体简称集合
    /// </summary>
    /// <param name="keys">实体代码集合</param>
    /// <returns>实体简称集合</returns>
    protected override Dictionary<string, string> GetPoolShortNames(string[] keys)
    {
        return m_EntityPool.GetShortNames(keys);
    }


    /// <summary>
    /// 获得实体简要信息集合
    /// </summary>
    /// <param name="keys">实体代码集合，NULL表示返回全部</param>
    /// <returns>实体简要信息集合</returns>
    protected override TWbEntityBrief[] GetPoolEntityBriefs(string[] keys)
    {
        // A null key list means the whole pool in code order. An empty array goes to the other
        // overload and yields no entries.
        if (keys == null)
            return m_EntityPool.GetEntities();

        return m_EntityPool.GetEntities(keys);
    }


    /// <summary>
    /// 重设教育行政部门样式集合，替换原来集合的全部实体内容
    /// </summary>
    /// <param name="strWebServiceUrl">WebService访问的接口地址</param>
    /// <param name="strWebServiceClass">WebService访问的类</param>
    /// <param name="nValidity">在列表内容失效前的有效分钟数</param>
    public static void Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
    {
        // Builds a temporary instance only to drive a refresh. The pool it fills is the shared
        // static one.
        TWbEducationBureau instance = new TWbEducationBureau(strWebServiceUrl, strWebServiceClass, nValidity);
        // A failed refresh is raised as the exception the instance recorded.
        if (!instance.RefreshPool(null))
            throw instance.ExceptionInfo;
    }


    /// <summary>
    /// 批量标注教育行政部门样式为无效标注
    /// </summary>
    /// <param name="keys">教育行政部门样式的编码集合</param>
    /// <returns>标注操作是否成功</returns>
    public bool BatchFailure(string[] keys)
    {
        // Bad input is reported through ExceptionInfo rather than thrown.
        if ((keys == null) ||
            (keys.Length == 0))
        {
            ExceptionInfo = new System.ArgumentException();
            return false;
        }
        bool bResult = false;

        // 剔除空白成员
        ArrayList codes = new ArrayList();
        for (int i = 0; i < keys.Length; i++)
        {
            // Trims in place, so the caller's array is changed. Blank entries stay out of the list
            // sent to the service.
            keys[i] = TCoStringAffair.TrimString(keys[i]);
            if (keys[i].Length > 0)
                codes.Add(keys[i]);
        }
        // When every key is blank, the method reports success without calling the service.
        if (codes.Count == 0)
            return true;

        // 调用WebService
        try
        {
            // Sends the remaining codes as one JSON-encoded list. For keys " A1 ", "" and "B2",
            // the list holds A1 and B2. A reply that is not a bool fails the cast and is caught
            // below.
            bResult = (bool)TBoHttpService.CallMethod(
                WebServiceUrl, WebServiceClass, "BatchFailureEducationBureauInfo", new object[] { JSON.JsonEncode(codes) });
        }
        catch (Exception ex)
        {
            // The error is kept for the caller, and bResult stays false.
            ExceptionInfo = ex;
        }
        return bResult;
    }

    /// <summary>
    /// Assigned in the static constructor and shared by every instance.
    /// </summary>
    private static TWbEntityPool m_EntityPool;
    /// <summary>
    /// Stamp taken in PrepareRefresh and held until UpdatePoolContent copies it into the pool.
    /// </summary>
    private DateTime? m_dtPendingUpdateTime;
}
}
