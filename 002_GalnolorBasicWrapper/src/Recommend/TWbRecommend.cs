/*
 * Provides create, read, update and delete for resource recommendations and for their detail rows.
 * Each call opens its own connection from DatabasePool and builds business objects through
 * RecommendFactory. Writes run in a transaction that is committed only after every business-object
 * call returns true, and rolled back at the first false. Reads use a null transaction. Deleting
 * recommendations also deletes, in the same transaction, the detail rows keyed by each
 * recommendation code. SaveDetail replaces a recommendation's details by deleting them and then
 * creating the new ones. Argument errors return false or null and are stored in ExceptionInfo
 * rather than thrown.
 */
using System;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.CoDatabase;
using Galnolor.CoCommon.ForAffair;
using Galnolor.EpsInterface.ResourceRecommend;
using Galnolor.EpsInterface.ResourceRecommendDetail;
 
namespace Galnolor.BasicWrapper.Recommend
{
 /// <summary>
 /// Recommendation and detail operations share one parameter object, and each call uses one
 /// connection, which lets Delete and SaveDetail change both kinds of record atomically.
 /// </summary>
 public class TWbRecommend : TWbDatabase
 {
  /// <summary>
  /// 参数
  /// </summary>
  private IWbRecommendParameter m_Parameter;
 
  /// <summary>
  /// 推荐数据库构造函数
  /// </summary>
  /// <param name="parameter">推荐数据库参数</param>
  public TWbRecommend(IWbRecommendParameter parameter):base(parameter)
  {
   m_Parameter = parameter;
  }
 
  /// <summary>
  /// 创建推荐。
  /// </summary>
  /// <param name="info">推荐信息</param>
  /// <returns>是否执行成功。</returns>
  public bool Create(TBrResourceRecommend info)
  {
   if (null == info)
   {
    ExceptionInfo = new ArgumentNullException();
    return false;
   }
   TCoOleDbConnection connect = m_Parameter.DatabasePool.CreateConnection();
   if (null == connect)
    return false;
   TCoOleDbTransaction transaction = connect.BeginTransaction();
   IBmResourceRecommend bmRecommend = m_Parameter.RecommendFactory.CreateIBmRecommendInfo(connect, transaction);
   // Only the main record is written here; this method makes no detail call.
   if (false == bmRecommend.CreateResourceRecommend(info))
   {
    transaction.Rollback();
    connect.Close();
    return false;
   }
   transaction.Commit();
   connect.Close();
   return true;
  }
 
  /// <summary>
  /// 读取指定的一条推荐（读取到所有字段）。
  /// </summary>
  /// <param name="strRecommendCode">推荐代码。</param>
  /// <returns>推荐信息。</returns>
  public TBrResourceRecommend Read(string strRecommendCode)
  {
   // A code of only spaces trims to length 0 and fails with ArgumentException before a connection
   // is taken.
   strRecommendCode = TCoStringAffair.TrimString(strRecommendCode);
   if (strRecommendCode.Length == 0)
   {
    ExceptionInfo = new ArgumentException();
    return null;
   }
   TCoOleDbConnection connect = m_Parameter.DatabasePool.CreateConnection();
   if (null == connect)
    return null;
   IBmResourceRecommend bmRecommend = m_Parameter.RecommendFactory.CreateIBmRecommendInfo(connect, null);
   // A blank recommendation with only RecommendCode set is the query filter; after the connection
   // closes, the first matching row is returned, or null when nothing matched.
   TBrResourceRecommend parameterTypeInfo = new TBrResourceRecommend();
   parameterTypeInfo.RecommendCode = strRecommendCode;
   TBrResourceRecommendSet resultTypeInfoSet = bmRecommend.ReadResourceRecommend(parameterTypeInfo, null, null, null);
   connect.Close();
   if (null == resultTypeInfoSet || 0 == resultTypeInfoSet.Count)
    return null;
   return resultTypeInfoSet[0];
  }
 
  /// <summary>
  /// 读取指定的推荐。
  /// </summary>
  /// <param name="commendIds">推荐代码集合。</param>
  /// <param name="fields">字段选择模式。</param>
  /// <returns>推荐信息。</returns>
  public TBrResourceRecommendSet Read(string[] commendIds, TBrResourceRecommendFields fields)
  {
   if (null == commendIds)
   {
    ExceptionInfo = new ArgumentNullException();
    return null;
   }
 
   // When RegulateCodes leaves no codes, an empty set is returned without touching the database.
   string[] codes = RegulateCodes(commendIds);
   if (0 == codes.Length)
    return new TBrResourceRecommendSet();
   TCoOleDbConnection connect = m_Parameter.DatabasePool.CreateConnection();
   if (null == connect)
    return null;
   IBmResourceRecommend bmRecommend = m_Parameter.RecommendFactory.CreateIBmRecommendInfo(connect, null);
   TBrResourceRecommendSet resultTypeInfoSet = bmRecommend.ReadResourceRecommend(codes, fields);
   connect.Close();
   return resultTypeInfoSet;
  }
 
  /// <summary>
  /// 查询推荐信息的方法。
  /// </summary>
  /// <param name="info">指定查询参数的设置值。</param>
  /// <param name="fields">指定返回数据集中的列。</param>
  /// <param name="orders">指定返回数据集中的顺序。</param>
  /// <param name="page">指定分页情况。</param>
  /// <returns>返回的数据集。</returns>
  public TBrResourceRecommendSet Read(TBrResourceRecommend info, TBrResourceRecommendFields fields, TBrResourceRecommendOrders orders, TCoPageObject page)
  {
   // No argument checks: all four arguments go unchanged to ReadResourceRecommend.
   TCoOleDbConnection connect = m_Parameter.DatabasePool.CreateConnection();
   if (null == connect)
    return null;
   IBmResourceRecommend bmRecommend = m_Parameter.RecommendFactory.CreateIBmRecommendInfo(connect, null);
   TBrResourceRecommendSet resultTypeInfoSet = bmRecommend.ReadResourceRecommend(info, fields, orders, page);
   connect.Close();
   return resultTypeInfoSet;
  }
 
  /// <summary>
  /// 更新推荐的方法
  /// </summary>
  /// <param name="info">推荐信息。</param>
  /// <param name="fields">指定更新时的字段。</param>
  /// <returns>是否执行成功。</returns>
  public bool Update(TBrResourceRecommend info, TBrResourceRecommendFields fields)
  {
   if (null == info)
   {
    ExceptionInfo = new ArgumentNullException();
    return false;
   }
   TCoOleDbConnection connect = m_Parameter.DatabasePool.CreateConnection();
   if (null == connect)
    return false;
   TCoOleDbTransaction transaction = connect.BeginTransaction();
   IBmResourceRecommend bmRecommend = m_Parameter.RecommendFactory.CreateIBmRecommendInfo(connect, transaction);
   if (false == bmRecommend.UpdateResourceRecommend(info, fields))
   {
    transaction.Rollback();
    connect.Close();
    return false;
   }
   transaction.Commit();
   connect.Close();
   return true;
  }
 
  /// <summary>
  /// 删除指定的推荐（一条推荐的记录的组合数据）。
  /// </summary>
  /// <param name="strRecommendCode">推荐代码。</param>
  /// <returns>是否执行成功。</returns>
  public bool Delete(string strRecommendCode)
  {
   strRecommendCode = TCoStringAffair.TrimString(strRecommendCode);
   if (0 == strRecommendCode.Length)
   {
    ExceptionInfo = new ArgumentException();
    return false;
   }
   return Delete(new string[] { strRecommendCode });
  }
 
  /// <summary>
  /// 删除指定的推荐集合（一些推荐的记录的组合数据）。
  /// </summary>
  /// <param name="commentIds">推荐代码集合。</param>
  /// <returns>是否执行成功。</returns>
  public bool Delete(string[] commentIds)
  {
   if (null == commentIds)
   {
    ExceptionInfo = new ArgumentNullException();
    return false;
   }
   string[] codes = RegulateCodes(commentIds);
   // An empty code list yields false, and ExceptionInfo is unchanged on this path.
   if (0 == codes.Length)
    return false;
   TCoOleDbConnection connect = m_Parameter.DatabasePool.CreateConnection();
   if (null == connect)
    return false;
   TCoOleDbTransaction transaction = connect.BeginTransaction();
   // Both business objects share this connection and transaction, so the main delete and the
   // detail deletes commit or roll back together.
   IBmResourceRecommend bmProduct = m_Parameter.RecommendFactory.CreateIBmRecommendInfo(connect, transaction);
   IBmResourceRecommendDetail bmProductDetail = m_Parameter.RecommendFactory.CreateIBmRecommendDetailInfo(connect, transaction);
   // Main records are deleted first, in one call that takes all codes.
   if(!bmProduct.DeleteResourceRecommend(codes))
   {
    transaction.Rollback();
    connect.Close();
    return false;
   }
   // Then, for each code, details are deleted through a filter object carrying only RecommendCode.
   // For codes {"A","B"} there is one main delete and two detail deletes, and a false from the
   // second detail delete rolls back both earlier ones too.
   for(int i = 0 ; i < codes.Length ; i ++)
   {
    TBrResourceRecommendDetail productDetail = new TBrResourceRecommendDetail();
    productDetail.RecommendCode = codes[i];
    if(!bmProductDetail.DeleteResourceRecommendDetail(productDetail))
    {
     transaction.Rollback();
     connect.Close();
     return false;
    }
   }
   transaction.Commit();
   connect.Close();
   return true;
  }
  /// <summary>
  /// 创建推荐明细。
  /// </summary>
  /// <param name="info">推荐明细信息</param>
  /// <returns>是否执行成功。</returns>
  public bool CreateDetail(TBrResourceRecommendDetail info)
  {
   if (null == info)
   {
    ExceptionInfo = new ArgumentNullException();
    return false;
   }
   TCoOleDbConnection connect = m_Parameter.DatabasePool.CreateConnection();
   if (null == connect)
    return false;
   TCoOleDbTransaction transaction = connect.BeginTransaction();
   // Writes one detail row inside its own transaction; this method does not check that the parent
   // recommendation exists.
   IBmResourceRecommendDetail bmRecommendDetail = m_Parameter.RecommendFactory.CreateIBmRecommendDetailInfo(connect, transaction);
   if (false == bmRecommendDetail.CreateResourceRecommendDetail(info))
   {
    transaction.Rollback();
    connect.Close();
    return false;
   }
   transaction.Commit();
   connect.Close();
   return true;
  }
 
  /// <summary>
  /// 读取指定推荐的明细（读取到所有字段）。
  /// </summary>
  /// <param name="strRecommendCode">推荐代码。</param>
  /// <returns>推荐明细信息。</returns>
  public TBrResourceRecommendDetailSet ReadDetail(string strRecommendCode)
  {
   strRecommendCode = TCoStringAffair.TrimString(strRecommendCode);
   if (strRecommendCode.Length == 0)
   {
    ExceptionInfo = new ArgumentException();
    return null;
   }
   TCoOleDbConnection connect = m_Parameter.DatabasePool.CreateConnection();
   if (null == connect)
    return null;
   IBmResourceRecommendDetail bmRecommendDetail = m_Parameter.RecommendFactory.CreateIBmRecommendDetailInfo(connect, null);
   TBrResourceRecommendDetail parameterTypeInfo = new TBrResourceRecommendDetail();
   parameterTypeInfo.RecommendCode = strRecommendCode;
   // Unlike Read, the whole result set is returned, since one recommendation can own several
   // details; a null result is passed through unchanged.
   TBrResourceRecommendDetailSet resultTypeInfoSet = bmRecommendDetail.ReadResourceRecommendDetail(parameterTypeInfo, null, null, null);
   connect.Close();
   return resultTypeInfoSet;
  }
 
  /// <summary>
  /// 读取指定的推荐明细。
  /// </summary>
  /// <param name="recommendIds">推荐明细代码集合。</param>
  /// <param name="fields">字段选择模式。</param>
  /// <returns>推荐明细信息。</returns>
  public TBrResourceRecommendDetailSet ReadDetail(string[] recommendIds, TBrResourceRecommendDetailFields fields)
  {
   if (null == recommendIds)
   {
    ExceptionInfo = new ArgumentNullException();
    return null;
   }
 
   string[] codes = RegulateCodes(recommendIds);
   // No codes left after RegulateCodes gives an empty set and no database access.
   if (0 == codes.Length)
    return new TBrResourceRecommendDetailSet();
   TCoOleDbConnection connect = m_Parameter.DatabasePool.CreateConnection();
   if (null == connect)
    return null;
   IBmResourceRecommendDetail bmRecommendDetail = m_Parameter.RecommendFactory.CreateIBmRecommendDetailInfo(connect, null);
   TBrResourceRecommendDetailSet resultTypeInfoSet = bmRecommendDetail.ReadResourceRecommendDetail(codes, fields);
   connect.Close();
   return resultTypeInfoSet;
  }
 
  /// <summary>
  /// 查询推荐明细信息的方法。
  /// </summary>
  /// <param name="info">指定查询参数的设置值。</param>
  /// <param name="fields">指定返回数据集中的列。</param>
  /// <param name="orders">指定返回数据集中的顺序。</param>
  /// <param name="page">指定分页情况。</param>
  /// <returns>返回的数据集。</returns>
  public TBrResourceRecommendDetailSet ReadDetail(TBrResourceRecommendDetail info, TBrResourceRecommendDetailFields fields, TBrResourceRecommendDetailOrders orders, TCoPageObject page)
  {
   TCoOleDbConnection connect = m_Parameter.DatabasePool.CreateConnection();
   if (null == connect)
    return null;
   IBmResourceRecommendDetail bmRecommendDetail = m_Parameter.RecommendFactory.CreateIBmRecommendDetailInfo(connect, null);
   // A pass-through query with no checks on info, fields, orders or page.
   TBrResourceRecommendDetailSet resultTypeInfoSet = bmRecommendDetail.ReadResourceRecommendDetail(info, fields, orders, page);
   connect.Close();
   return resultTypeInfoSet;
  }
 
  /// <summary>
  /// 更新推荐明细的方法
  /// </summary>
  /// <param name="info">推荐明细信息。</param>
  /// <param name="fields">指定更新时的字段。</param>
  /// <returns>是否执行成功。</returns>
  public bool UpdateDetail(TBrResourceRecommendDetail info, TBrResourceRecommendDetailFields fields)
  {
   if (null == info)
   {
    ExceptionInfo = new ArgumentNullException();
    return false;
   }
   TCoOleDbConnection connect = m_Parameter.DatabasePool.CreateConnection();
   if (null == connect)
    return false;
   // A false from UpdateResourceRecommendDetail rolls back before Close, so no partial update is
   // committed.
   TCoOleDbTransaction transaction = connect.BeginTransaction();
   IBmResourceRecommendDetail bmRecommendDetail = m_Parameter.RecommendFactory.CreateIBmRecommendDetailInfo(connect, transaction);
   if (false == bmRecommendDetail.UpdateResourceRecommendDetail(info, fields))
   {
    transaction.Rollback();
    connect.Close();
    return false;
   }
   transaction.Commit();
   connect.Close();
   return true;
  }
 
  /// <summary>
  /// 删除指定的推荐明细。
  /// </summary>
  /// <param name="strRecommendDetailCode">推荐明细代码。</param>
  /// <returns>是否执行成功。</returns>
  public bool DeleteDetail(string strRecommendDetailCode)
  {
   strRecommendDetailCode = TCoStringAffair.TrimString(strRecommendDetailCode);
   if (0 == strRecommendDetailCode.Length)
   {
    ExceptionInfo = new ArgumentException();
    return false;
   }
   // Delegates to the array overload, which deletes by detail code and not by recommendation code.
   return DeleteDetail(new string[] { strRecommendDetailCode });
  }
 
  /// <summary>
  /// 删除指定的推荐明细集合
  /// </summary>
  /// <param name="commentIds">推荐明细代码集合。</param>
  /// <returns>是否执行成功。</returns>
  public bool DeleteDetail(string[] commentIds)
  {
   if (null == commentIds)
   {
    ExceptionInfo = new ArgumentNullException();
    return false;
   }
   string[] codes = RegulateCodes(commentIds);
   if (0 == codes.Length)
    return false;
   TCoOleDbConnection connect = m_Parameter.DatabasePool.CreateConnection();
   if (null == connect)
    return false;
   TCoOleDbTransaction transaction = connect.BeginTransaction();
   IBmResourceRecommendDetail bmRecommendDetail = m_Parameter.RecommendFactory.CreateIBmRecommendDetailInfo(connect, transaction);
   // These codes identify the detail rows themselves and go to the array overload of
   // DeleteResourceRecommendDetail, unlike Delete, which removes details by their RecommendCode.
   if(!bmRecommendDetail.DeleteResourceRecommendDetail(codes))
   {
    transaction.Rollback();
    connect.Close();
    return false;
   }
   transaction.Commit();
   connect.Close();
   return true;
  }
 
  /// <summary>
  /// 保存相关的推荐明细项目（一条推荐记录的组合数据）。
  /// </summary>
  /// <param name="strRecommendId">推荐主编号。</param>
  /// <param name="infos">推荐明细信息。</param>
  /// <returns>是否执行成功。</returns>
  public bool SaveDetail(string strRecommendId, TBrResourceRecommendDetailSet infos)
  {
   // A blank id is rejected before any work, so a filter with an empty RecommendCode never reaches
   // the detail delete below.
   strRecommendId = TCoStringAffair.TrimString(strRecommendId);
   if (strRecommendId.Length == 0)
   {
    ExceptionInfo = new ArgumentException();
    return false;
   }
   TCoOleDbConnection connect = m_Parameter.DatabasePool.CreateConnection();
   if (null == connect)
    return false;
   TCoOleDbTransaction transaction = connect.BeginTransaction();
   IBmResourceRecommendDetail detailInfo = m_Parameter.RecommendFactory.CreateIBmRecommendDetailInfo(connect, transaction);
   //删除原相关的明细项目。
   TBrResourceRecommendDetail parameter = new TBrResourceRecommendDetail();
   // All existing details of the recommendation are removed first; because the inserts follow in
   // the same transaction, a failed insert brings the old details back on rollback.
   parameter.RecommendCode = strRecommendId;
   if (false == detailInfo.DeleteResourceRecommendDetail(parameter))
   {
    transaction.Rollback();
    connect.Close();
    return false;
   }
   //写入新的明细项目。
   if (null != infos)
   {
    for (int i = 0; i < infos.Count; i ++)
    {
     // Each item is created as passed; strRecommendId is not copied into it, so its RecommendCode
     // comes from the caller. With three items where the second fails, the first insert and the
     // earlier delete are both rolled back.
     if (false == detailInfo.CreateResourceRecommendDetail(infos[i]))
     {
      transaction.Rollback();
      connect.Close();
      return false;
     }
    }
   }
   transaction.Commit();
   connect.Close();
   return true;
  }
 }
}
