/*
 * Wraps a post-info business object behind create, read, update and delete calls. Each call takes
 * a fresh connection from the parameter's DatabasePool, builds an IBmPostInfo through its
 * PostFactory, and closes the connection before returning. Writes run inside one transaction that
 * is committed only when the business object returns true and rolled back otherwise, while reads
 * pass a null transaction. Argument errors are not thrown: they are stored in ExceptionInfo and
 * reported by a false or null return. The single-id overloads trim and check the id, then either
 * delegate to the array overload or run a query.
 */
using System;
using Galnolor.CoDatabase;
using Galnolor.CoCommon.ForAffair;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.PostInfo;
 
namespace Galnolor.BasicWrapper.Post
{
 /// <summary>
 /// 采购部门管理系统的数据操作类。
 /// </summary>
 public class TWbPost : TWbDatabase
 {
  /// <summary>
  /// 参数
  /// </summary>
  private IWbPostParameter m_Parameter;
 
  /// <summary>
  /// 采购部门管理系统的数据操作类构造函数
  /// </summary>
  /// <param name="parameter">采购部门管理系统的数据操作类参数</param>
  public TWbPost(IWbPostParameter parameter):base(parameter)
  {
   // The same object also goes to the base constructor; it is kept here as the derived interface
   // so DatabasePool and PostFactory can be reached.
   m_Parameter = parameter;
  }
 
  /// <summary>
  /// 创建采购部门管理系统。
  /// </summary>
  /// <param name="info">采购部门管理系统信息</param>
  /// <returns>是否执行成功。</returns>
  public bool Create(TBrPostInfo info)
  {
   if (null == info)
   {
    ExceptionInfo = new ArgumentNullException();
    return false;
   }
   // A null connection ends the call with false, and ExceptionInfo is left as it was on this path.
   TCoOleDbConnection connect = m_Parameter.DatabasePool.CreateConnection();
   if (null == connect)
    return false;
   // The business object is built on this transaction so CreatePostInfo runs inside it; on a false
   // result the rollback comes before Close so no partial write is kept.
   TCoOleDbTransaction transaction = connect.BeginTransaction();
   IBmPostInfo bmProduct = m_Parameter.PostFactory.CreateIBmPostInfo(connect, transaction);
   if (false == bmProduct.CreatePostInfo(info))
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
  /// 读取指定的一条采购部门管理系统（读取到所有字段）。
  /// </summary>
  /// <param name="strPostId">编号。</param>
  /// <returns>信息。</returns>
  public TBrPostInfo Read(string strPostId)
  {
   // An id of only spaces trims to length 0 and is rejected with ArgumentException before any
   // connection is taken.
   strPostId = TCoStringAffair.TrimString(strPostId);
   if (strPostId.Length == 0)
   {
    ExceptionInfo = new ArgumentException();
    return null;
   }
   TCoOleDbConnection connect = m_Parameter.DatabasePool.CreateConnection();
   if (null == connect)
    return null;
   IBmPostInfo bmProduct = m_Parameter.PostFactory.CreateIBmPostInfo(connect, null);
   // Reading by id is done as a query: a blank info with only PostId set is the filter, with null
   // fields, orders and page.
   TBrPostInfo parameterTypeInfo = new TBrPostInfo();
   parameterTypeInfo.PostId = strPostId;
   TBrPostInfoSet resultTypeInfoSet = bmProduct.ReadPostInfo(parameterTypeInfo, null, null, null);
   // The connection is closed before the result is examined; a null or empty set gives null,
   // otherwise only the first row is returned even if the filter matched several.
   connect.Close();
   if (null == resultTypeInfoSet || 0 == resultTypeInfoSet.Count)
    return null;
   return resultTypeInfoSet[0];
  }
 
  /// <summary>
  /// 读取指定的采购部门管理系统。
  /// </summary>
  /// <param name="postIds">编号集合。</param>
  /// <param name="fields">字段选择模式。</param>
  /// <returns>信息。</returns>
  public TBrPostInfoSet Read(string[] postIds, TBrPostInfoFields fields)
  {
   if (null == postIds)
   {
    ExceptionInfo = new ArgumentNullException();
    return null;
   }
 
   // If RegulateCodes leaves no codes, an empty set is returned without opening a connection,
   // whereas Delete returns false in the same case.
   string[] codes = RegulateCodes(postIds);
   if (0 == codes.Length)
    return new TBrPostInfoSet();
   TCoOleDbConnection connect = m_Parameter.DatabasePool.CreateConnection();
   if (null == connect)
    return null;
   IBmPostInfo bmProduct = m_Parameter.PostFactory.CreateIBmPostInfo(connect, null);
   TBrPostInfoSet resultTypeInfoSet = bmProduct.ReadPostInfo(codes, fields);
   connect.Close();
   return resultTypeInfoSet;
  }
 
  /// <summary>
  /// 查询采购部门管理系统信息的方法。
  /// </summary>
  /// <param name="info">指定查询参数的设置值。</param>
  /// <param name="fields">指定返回数据集中的列。</param>
  /// <param name="orders">指定返回数据集中的顺序。</param>
  /// <param name="page">指定分页情况。</param>
  /// <returns>返回的数据集。</returns>
  public TBrPostInfoSet Read(TBrPostInfo info, TBrPostInfoFields fields, TBrPostInfoOrders orders, TCoPageObject page)
  {
   // No argument checks here: info, fields, orders and page go unchanged to ReadPostInfo.
   TCoOleDbConnection connect = m_Parameter.DatabasePool.CreateConnection();
   if (null == connect)
    return null;
   IBmPostInfo bmProduct = m_Parameter.PostFactory.CreateIBmPostInfo(connect, null);
   TBrPostInfoSet resultTypeInfoSet = bmProduct.ReadPostInfo(info, fields, orders, page);
   connect.Close();
   return resultTypeInfoSet;
  }
 
  /// <summary>
  /// 更新采购部门管理系统的方法
  /// </summary>
  /// <param name="info">采购部门管理系统信息。</param>
  /// <param name="fields">指定更新时的字段。</param>
  /// <returns>是否执行成功。</returns>
  public bool Update(TBrPostInfo info, TBrPostInfoFields fields)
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
   IBmPostInfo bmProduct = m_Parameter.PostFactory.CreateIBmPostInfo(connect, transaction);
   if (false == bmProduct.UpdatePostInfo(info, fields))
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
  /// 删除指定的采购部门管理系统。
  /// </summary>
  /// <param name="strPostId">编号。</param>
  /// <returns>是否执行成功。</returns>
  public bool Delete(string strPostId)
  {
   strPostId = TCoStringAffair.TrimString(strPostId);
   if (0 == strPostId.Length)
   {
    ExceptionInfo = new ArgumentException();
    return false;
   }
   // Wrapping the id in a one-element array sends the deletion through the same transactional path
   // as the set overload.
   return Delete(new string[] { strPostId });
  }
 
  /// <summary>
  /// 删除指定的采购部门管理系统集合。
  /// </summary>
  /// <param name="commentIds">编号集合。</param>
  /// <returns>是否执行成功。</returns>
  public bool Delete(string[] commentIds)
  {
   if (null == commentIds)
   {
    ExceptionInfo = new ArgumentNullException();
    return false;
   }
   string[] codes = RegulateCodes(commentIds);
   // An empty code list counts as failure, and ExceptionInfo is not set on this path.
   if (0 == codes.Length)
    return false;
   TCoOleDbConnection connect = m_Parameter.DatabasePool.CreateConnection();
   if (null == connect)
    return false;
   TCoOleDbTransaction transaction = connect.BeginTransaction();
   IBmPostInfo bmProduct = m_Parameter.PostFactory.CreateIBmPostInfo(connect, transaction);
   if(!bmProduct.DeletePostInfo(codes))
   {
    transaction.Rollback();
    connect.Close();
    return false;
   }
   transaction.Commit();
   connect.Close();
   return true;
  }
 }
}
