/*
 * Binds the establishment-duty records to a web service through the generic handler base class.
 * The overrides give that base the service method names and the keyed instance it works with.
 * Three public methods send proportion and head-count settings straight to named service methods.
 * Each one checks its arguments first, then calls TBoHttpService.CallMethod with every value
 * turned into text, and reads the reply as a bool. Failures are not thrown to the caller: they are
 * stored in ExceptionInfo and reported as a false return.
 */
using System;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoBusiness.HttpService;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.EstablishmentDuty;

namespace Galnolor.IndustryWrapper.SchoolEstablishment
{
  /// <summary>
  /// 机构职能包裹器
  /// </summary>
  public class TWbEstablishmentDuty : TWbWsdatumHandler<string, BrEstablishmentDutyField, TBrEstablishmentDutyOrder, TBrEstablishmentDutyFields, TBrEstablishmentDutyOrders, TBrEstablishmentDuty, TBrEstablishmentDutySet>
  {
    #region 构造函数
    /// <summary>
    /// 机构职能数据包裹器
    /// </summary>
    /// <param name="webserviceurl">用于访问Web服务的http链接</param>
    /// <param name="webserviceclass">访问Web服务的类</param>
    /// <param name="validity">池中数据的有效时间，单位分钟，数据也延长刷新时自动延长</param>
    public TWbEstablishmentDuty(string webserviceurl, string webserviceclass, int validity) : base(webserviceurl, webserviceclass, validity) { }
    #endregion

    #region 必须继承的方法---从TWbWsdatumHandler继承来的
    /// <summary>
    /// 根据方法类型获得webservice方法名
    /// </summary>
    /// <param name="method">应用级方法类型</param>
    /// <returns>被包裹的应用级webservice名</returns>
    protected override string GetWsmethodName(WbWsmethodType method)
    {
      // Maps the handler's operation kind to the service method name the base class will call; for
      // example, WbWsmethodType.ReadByCode gives "ReadEstablishmentDutyByCode".
      switch(method)
      {
        case WbWsmethodType.Create: return "CreateEstablishmentDuty";
        case WbWsmethodType.Update: return "UpdateEstablishmentDuty";
        case WbWsmethodType.Read: return "ReadEstablishmentDuty";
        case WbWsmethodType.ReadByCode: return "ReadEstablishmentDutyByCode";
        case WbWsmethodType.Delete: return "DeleteEstablishmentDuty";
      }
      // Any operation kind without a case above gets an empty method name.
      return "";
    }
    /// <summary>
    /// 生成刷新用的实例
    /// </summary>
    /// <param name="strKey">关键字</param>
    /// <returns>值，不能为null</returns>
    protected override TBrEstablishmentDuty BuildInstance(string strKey)
    {
      // The key passed in becomes the DutyCode of a fresh instance, and no other field is set.
      TBrEstablishmentDuty aDuty = new TBrEstablishmentDuty();
      aDuty.DutyCode = strKey;
      return aDuty;
    }
    /// <summary>
    /// 审查刷新时间
    /// </summary>
    /// <param name="dtRefreshTime">刷新时间</param>
    /// <param name="interfix">其他参数</param>
    /// <returns>true有效，false无效</returns>
    protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
    {
      // Returns false for every refresh time and interfix value, so this class never reports a
      // refresh as valid.
      return false;
    }
    /// <summary>
    /// 准备刷新需要用到的资源
    /// </summary>
    /// <param name="dtRefreshTime">刷新时间</param>
    /// <param name="interfix">其他参数</param>
    /// <param name="fields">需要刷新的字段集合</param>
    /// <returns>value==null没有准备成功</returns>
    protected override TBrEstablishmentDuty PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrEstablishmentDutyFields fields)
    {
      // Both values handed back are new, empty objects; nothing here depends on dtRefreshTime or
      // interfix.
      fields = new TBrEstablishmentDutyFields();
      TBrEstablishmentDuty aDuty = new TBrEstablishmentDuty();
      return aDuty;
    }
    /// <summary>
    /// 用资料更新池
    /// </summary>
    /// <param name="infos">资料</param>
    /// <param name="fields">字段集合</param>
    /// <param name="interfix">其他参数</param>
    protected override void UpdatePoolContent(TBrEstablishmentDutySet infos, TBrEstablishmentDutyFields fields, object interfix)
    {
    }
    /// <summary>
    /// 从池中移除
    /// </summary>
    /// <param name="keys">关键字集合</param>
    protected override void RemovePoolContent(string[] keys)
    {
    }
    /// <summary>
    /// 过虑无效的关键字
    /// </summary>
    /// <param name="source">原始关键字集合</param>
    /// <returns>不允许有重复和null，但是允许是空字符串集合</returns>
    protected override string[] RegulateKeys(string[] source)
    {
      // Key filtering is delegated to the inherited RegulateCodes, and this class adds no rule of
      // its own.
      return RegulateCodes(source);
    }
    #endregion

    #region 其他方法
    /// <summary>
    /// 设置各专业比例值
    /// </summary>
    /// <param name="term">学段</param>
    /// <param name="decManagement">管理岗比例</param>
    /// <param name="decProfessional">专业技术岗比例</param>
    /// <param name="decThoseLogistics">工勤比例</param>
    /// <param name="strStuffCode">操作人编号</param>
    /// <returns>成功为true，失败为false</returns>
    public bool SaveProportion(WbTermEnum term, decimal decManagement, decimal decProfessional, decimal decThoseLogistics, string strStuffCode)
    {
      // The term must be known and the operator code must be non-empty after trimming. The trimmed
      // operator code replaces the argument, so the trimmed value is what reaches the service.
      if(term == WbTermEnum.Unknown
      || (strStuffCode = TCoStringAffair.TrimString(strStuffCode)).Length == 0)
      {
        ExceptionInfo = new ArgumentException();
        return false;
      }
      // The three proportions must add up to exactly 100 as decimals. For example, 20 + 70 + 10
      // passes, but 20.5 + 70 + 10 = 100.5 and 33.33 × 3 = 99.99 both fail with an
      // ArgumentException, and no call is made.
      if(decManagement + decProfessional + decThoseLogistics != 100)
      {
        ExceptionInfo = new ArgumentException();
        return false;
      }

      bool bResult = false;
      try
      {
        // Every argument is sent as a string, and the term is sent as its underlying integer value
        // rather than its name.
        object obj = TBoHttpService.CallMethod(
        WebServiceUrl, WebServiceClass, "SaveProportionTermSchoolEstablishmentDuty",
        new object[] { ((int)term).ToString(), decManagement.ToString(), decProfessional.ToString(), decThoseLogistics.ToString(), strStuffCode });
        // The reply is unboxed as bool, so a null or non-bool reply throws here; the catch below
        // turns that into a false return.
        bResult = (bool)obj;
      }
      catch(Exception aException)
      {
        // A failure of either the call or the cast is kept in ExceptionInfo instead of being
        // thrown, and bResult stays false.
        ExceptionInfo = aException;
      }

      // On success ExceptionInfo is not touched here, so it may still hold an exception from an
      // earlier call.
      return bResult;
    }
    /// <summary>
    /// 设置各专业比例值
    /// </summary>
    /// <param name="strSchoolCode">学校编号</param>
    /// <param name="decManagement">管理岗比例</param>
    /// <param name="decProfessional">专业技术岗比例</param>
    /// <param name="decThoseLogistics">工勤比例</param>
    /// <param name="strStuffCode">操作人编号</param>
    /// <returns>成功为true，失败为false</returns>
    public bool SaveProportion(string strSchoolCode, decimal decManagement, decimal decProfessional, decimal decThoseLogistics, string strStuffCode)
    {
      // Same checks as the term overload, but with a school code in place of the term. Both codes
      // are trimmed, and the trimmed values are what get sent.
      if((strSchoolCode = TCoStringAffair.TrimString(strSchoolCode)).Length == 0
      || (strStuffCode = TCoStringAffair.TrimString(strStuffCode)).Length == 0)
      {
        ExceptionInfo = new ArgumentException();
        return false;
      }
      // Same exact-100 rule as the term overload: any other total returns false before the service
      // is called.
      if(decManagement + decProfessional + decThoseLogistics != 100)
      {
        ExceptionInfo = new ArgumentException();
        return false;
      }

      bool bResult = false;
      try
      {
        // Calls the per-school service method rather than the per-term one. Arguments go in this
        // order: school code, the three proportions, then the operator code.
        object obj = TBoHttpService.CallMethod(
        WebServiceUrl, WebServiceClass, "SaveProportionSchoolEstablishmentDuty",
        new object[] { strSchoolCode, decManagement.ToString(), decProfessional.ToString(), decThoseLogistics.ToString(), strStuffCode });
        // As in the term overload, a null or non-bool reply throws here and ends as a false return
        // with ExceptionInfo set.
        bResult = (bool)obj;
      }
      catch(Exception aException)
      {
        ExceptionInfo = aException;
      }

      return bResult;
    }
    /// <summary>
    /// 设置各专业人数
    /// </summary>
    /// <param name="strSchoolCode">学校编号</param>
    /// <param name="nManagement">管理岗人数</param>
    /// <param name="nProfessional">专业技术岗人数</param>
    /// <param name="nThoseLogistics">工勤人数</param>
    /// <param name="strStuffCode">操作人编号</param>
    /// <returns>成功为true，失败为false</returns>
    public bool SaveNumber(string strSchoolCode, int nManagement, int nProfessional, int nThoseLogistics, string strStuffCode)
    {
      if((strSchoolCode = TCoStringAffair.TrimString(strSchoolCode)).Length == 0
      || (strStuffCode = TCoStringAffair.TrimString(strStuffCode)).Length == 0)
      {
        ExceptionInfo = new ArgumentException();
        return false;
      }

      bool bResult = false;
      try
      {
        // Unlike SaveProportion, the three counts have no total to meet; each is sent as given, as
        // its integer text.
        object obj = TBoHttpService.CallMethod(
        WebServiceUrl, WebServiceClass, "SaveNumberSchoolEstablishmentDuty",
        new object[] { strSchoolCode, nManagement.ToString(), nProfessional.ToString(), nThoseLogistics.ToString(), strStuffCode });
        // A reply that is not a bool throws here and is caught below, so the method returns false.
        bResult = (bool)obj;
      }
      catch(Exception aException)
      {
        // The exception is stored rather than rethrown, and callers must read ExceptionInfo to
        // tell why false came back.
        ExceptionInfo = aException;
      }

      return bResult;
    }
    #endregion
  }
}
