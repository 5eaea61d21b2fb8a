/*
 * Generic base for web-service entities keyed by string codes, answering name, short-name and
 * brief queries from a pool. Each public query checks its input, cleans codes with RegulateCodes,
 * calls RefreshPool(null) from the base handler, then asks one of three abstract pool readers that
 * the subclass implements. Invalid input sets ExceptionInfo and returns null. Callers must
 * therefore check ExceptionInfo to tell a failure from a missing entity.
 */
using System;
using System.Collections.Generic;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoBusiness;
using Galnolor.EpsInterface.Wrapper;

namespace Galnolor.IndustryWrapper.Entity
{
    /// <summary>
    /// <b>名称：</b>通用WEB实体业务基类
    /// </summary>
    /// <remarks>
    /// <p>WEB实体包含数据库记录属性，可靠性控制的属性，数据池的属性，实体关联名称属性，缩略名属性，实体关联名称简要属性，实体快速加载等。</p>
    /// </remarks>
    /// <typeparam name="M">数据库记录的属性枚举类型参数，要求是值类型的枚举类型。</typeparam>
    /// <typeparam name="N">数据库记录的属性排序子结构类型参数，该类型继承子类型中记录属性枚举类型参数为M的记录排序接口TBoFieldOrder&lt;M&gt;，并要求是确定类型。</typeparam>
    /// <typeparam name="S">数据库记录的属性集合接口类型参数，该类型继承子类型中记录属性枚举类型参数为M的记录属性集合接口TBoFields&lt;M&gt;，并要求是抽象类型。</typeparam>
    /// <typeparam name="T">数据库记录的排序方式集合接口类型参数，该类型继承子类型中记录属性枚举类型参数为M的记录属性排序子结构类型参数为N的记录集合排序接口TBoFieldOrders&lt;M,N&gt;，并要求是抽象类型。</typeparam>
    /// <typeparam name="V">数据库记录的实体类型参数，该类型继承子类型中继承了TBoDatum，并要求是确定类型。</typeparam>
    /// <typeparam name="W">数据库记录的实体集合类型参数，该类型继承子类型中记录的类型参数是实体类型V的记录集合，并要求是确定类型。</typeparam>
	public abstract class TWbEntity<M, N, S, T, V, W> :
		TWbWsdatumHandler<string, M, N, S, T, V, W>
		where M : struct, IComparable
		where N : TBoFieldOrder<M>, new()
		where S : TBoFields<M>
		where T : TBoFieldOrders<M, N>
		where V : TBoDatum, new()
		where W : TBoDatumList<V>, new()
	{
		/// <summary>
		/// <b>描述：</b>获取池中实体名称的虚拟子函数，由子类继承实现
		/// </summary>
		/// <param name="keys">教学楼的编码，为null时获取所有</param>
		/// <returns>实体名称集合，键为实体编码，值为实体关联名称</returns>
        protected abstract Dictionary<string, string> GetPoolEntityNames(string[] keys);
        /// <summary>
		/// <b>描述：</b>获取池中简称的虚拟子函数，由子类继承实现
		/// </summary>
		/// <param name="keys">教学楼的编码，为null时获取所有</param>
		/// <returns>实体简称集合，键为实体编码，值为实体关联简称</returns>
        protected abstract Dictionary<string, string> GetPoolShortNames(string[] keys);
        /// <summary>
		/// <b>描述：</b>获取池中实体简要信息的虚拟子函数，由子类继承实现
		/// </summary>
		/// <param name="keys">教学楼的编码，为null时获取所有</param>
		/// <returns>实体简要信息，如果没有找到则返回空的数组</returns>
        protected  abstract TWbEntityBrief[] GetPoolEntityBriefs(string[] keys);
		/// <summary>
		/// <b>描述：</b>构造函数
		/// </summary>
		/// <param name="strWebServiceUrl">WEB服务地址</param>
		/// <param name="strWebServiceClass">WEB服务类名</param>
		/// <param name="nValidity">池有效期</param>
        protected TWbEntity(string strWebServiceUrl, string strWebServiceClass, int nValidity)
            : base(strWebServiceUrl, strWebServiceClass, nValidity)
        { }
        /// <summary>
        /// <b>描述：</b>整理教学楼(可用)编码的必要虚拟子函数，由子类继承实现
        /// </summary>
        /// <param name="source">编码集合</param>
        /// <returns>去重后有效的编码集合</returns>
        protected override string[] RegulateKeys(string[] source)
        {
            // Subclasses inherit this cleaning, and every public query below applies the same
            // RegulateCodes step before reaching the pool readers.
            return RegulateCodes(source);
        }
        /// <summary>
        /// <b>描述：</b>获取实体关联名称，根据编码查池
        /// </summary>
        /// <param name="keys">教学楼的编码，为null时获取所有</param>
        /// <returns>关联名称集合，键为实体编码，值为实体关联名称</returns>
        public Dictionary<string, string> GetEntityNames(string[] keys)
        {
            // A null array is rejected: the method returns null and sets an ArgumentNullException.
            // It is not taken as a request for all entities.
            if (keys == null)
            {
                this.ExceptionInfo = new ArgumentNullException();
                return null;
            }
            string[] strKeys = RegulateCodes(keys);
            // When no usable code remains, an empty dictionary is returned and the pool is not
            // refreshed.
            if (strKeys.Length == 0)
                return new Dictionary<string, string>();
            // RefreshPool runs before each pool read in this class, always with null as its
            // argument.
            RefreshPool(null);
            return GetPoolEntityNames(strKeys);
        }
        /// <summary>
        /// <b>描述：</b>获取指定编码的实体关联名称，根据编码查池
        /// </summary>
        /// <param name="strKey">教学楼的编码</param>
        /// <returns>实体关联名称，没有找到返回null，传输或操作过程中出现异常返回null</returns>
        /// <remarks>
        /// <p>调用该方法前，需要先判断一次是否传输出现异常(判断ExceptionInfo属性是否为null)，
        /// 如果ExceptionInfo属性不为null则传输或操作过程中出现异常，不能通过返回值来判断。</p>
        /// </remarks>
        public string GetEntityName(string strKey)
        {
            // Example: " B1 " is trimmed to "B1". That trimmed code is both what the pool reader
            // receives and the key looked up in its result, so the subclass dictionary must be
            // keyed by trimmed codes.
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return null;
            }
            RefreshPool(null);
            Dictionary<string, string> dic = GetPoolEntityNames(new string[] { strKey });
            // A code missing from the returned dictionary gives null.
            return dic.ContainsKey(strKey) ? dic[strKey] : null;
        }
        /// <summary>
        /// <b>描述：</b>获取实体简称，根据编码查池
        /// </summary>
        /// <param name="keys">教学楼编码，为null时获取所有</param>
        /// <returns>简称集合，键为实体编码，值为实体简称</returns>
        public Dictionary<string, string> GetShortNames(string[] keys)
        {
            // Same checks and flow as GetEntityNames, but it reads short names from the pool.
            if (keys == null)
            {
                this.ExceptionInfo = new ArgumentNullException();
                return null;
            }
            string[] strKeys = RegulateCodes(keys);
            if (strKeys.Length == 0)
                return new Dictionary<string, string>();
            RefreshPool(null);
            return GetPoolShortNames(strKeys);
        }
        /// <summary>
        /// <b>描述：</b>获取实体关联名称，根据编码查池
        /// </summary>
        /// <param name="strKey">教学楼的编码</param>
        /// <returns>指定编教学楼实体关联简称，没有找到返回null，传输或操作过程中出现异常返回null</returns>
        /// <remarks>
        /// <p>调用该方法前，需要先判断一次是否传输出现异常(判断ExceptionInfo属性是否为null)，
        /// 如果ExceptionInfo属性不为null则传输或操作过程中出现异常，不能通过返回值来判断。</p>
        /// </remarks>
        public string GetShortName(string strKey)
        {
            // The trimmed key both queries the pool and indexes the result, as in GetEntityName.
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return null;
            }
            RefreshPool(null);
            Dictionary<string, string> dic = GetPoolShortNames(new string[] { strKey });
            // A code missing from the result gives null, the same value a blank key returns.
            return dic.ContainsKey(strKey) ? dic[strKey] : null;
        }
        /// <summary>
        /// <b>描述：</b>查询实体的简要信息集
        /// </summary>
        /// <returns>教学楼简要信息集</returns>
        /// <remarks>
        /// <p>如果没有找到，则返回一个空的实体名简要信息数组。</p>
        /// </remarks>
        public TWbEntityBrief[] GetEntityBriefs()
        {
            RefreshPool(null);
            // Only this overload passes null to the pool reader, which the abstract declaration
            // takes to mean all entities.
            return GetPoolEntityBriefs(null);            
        }
        /// <summary>
        /// <b>描述：</b>查询实体的简要信息集
        /// </summary>
        /// <param name="keys">编码集</param>
        /// <returns>教学楼简要信息集</returns>
        /// <remarks>
        /// <p>如果没有找到，则返回一个空的实体名简要信息数组。</p>
        /// </remarks>
        public TWbEntityBrief[] GetEntityBriefs(string[] keys)
        {
            if (keys == null)
            {
                this.ExceptionInfo = new ArgumentNullException();
                return null;
            }
            string[] strKeys = RegulateCodes(keys);
            // An empty array, not null, is returned when no usable code remains, and no refresh
            // happens.
            if (strKeys.Length == 0)
                return new TWbEntityBrief[0];
            RefreshPool(null);
            return GetPoolEntityBriefs(strKeys);
        }
        /// <summary>
        /// <b>描述：</b>查询实体的简要信息
        /// </summary>
        /// <param name="strKey">编码</param>
        /// <returns>如果未找到，则返回null.</returns>
        /// <remarks>
        /// <p>调用该方法前，需要先判断一次是否传输出现异常(判断ExceptionInfo属性是否为null)，
        /// 如果ExceptionInfo属性不为null则传输或操作过程中出现异常，不能通过返回值来判断。</p>
        /// </remarks>
        public TWbEntityBrief GetEntityBrief(string strKey)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return null;
            }
            RefreshPool(null);
            TWbEntityBrief[] briefs = GetPoolEntityBriefs(new string[] { strKey });
            // Only the first brief is used; an empty result becomes null.
            return briefs.Length == 0 ? null : briefs[0];
        }
	}
}
