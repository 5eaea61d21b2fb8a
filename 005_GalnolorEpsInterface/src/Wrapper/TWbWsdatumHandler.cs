/*
 * Base for wrappers that call a web service and keep a local pool of results, with subclasses
 * supplying method names, key regulation, refresh checks and pool updates. RefreshPool asks
 * whether a refresh is due, builds a query, runs Search and passes the result to
 * UpdatePoolContent. Delete sends the regulated keys to the delete method and updates the pool
 * only on a true reply. Both paths change the pool under the write side of one shared lock.
 */
using System;
using System.Collections.Generic;

using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoBusiness.HttpService;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.Wrapper
{
	/// <summary>
	/// 对话对象操作
	/// </summary>
	public abstract partial class TWbWsdatumHandler<K, M, N, S, T, V, W> : TWbWebService
				where M   : struct, IComparable
				where N   : TBoFieldOrder<M>, new()
				where S   : TBoFields<M>
				where T   : TBoFieldOrders<M, N>
				where V   : TBoDatum, new()
				where W   : TBoDatumList<V>, new()
	{
		TCoRwLock       m_RefreshLock;
		
		protected abstract string GetWsmethodName( WbWsmethodType method );
		
		protected abstract string[] RegulateKeys( K[] source );
		
		protected abstract V BuildInstance( K key );
		
		protected abstract bool InspectRefresh( DateTime dtRefreshTime, Object interfix );
		
		protected abstract V PrepareRefresh( DateTime dtRefreshTime, 
		                                     Object interfix, out S fields );
		
		protected abstract void UpdatePoolContent( W infos, S fields, Object interfix );
		
		protected abstract void RemovePoolContent( K[] keys );
		
		protected TWbWsdatumHandler( string strWebServiceUrl, string strWebServiceClass, int nValidity )
					: base( strWebServiceUrl, strWebServiceClass, nValidity ) 
		{
			m_RefreshLock = new TCoRwLock();
		}
		
		/// <summary>
		/// 规整用户编号集合
		/// </summary>
		/// <param name="source">编号集合</param>
		/// <returns>规整后编号集合</returns>
		protected string[] RegulateCodes( string[] source )
		{
			// Each entry is trimmed and dropped if the result is empty. Order is kept and
			// duplicates stay, so three entries where only the middle one trims to empty give a
			// two-element array.
			List<string> regulateCodes      = new List<string>();
			for ( int index = 0; index < source.Length; ++index )
			{
				string strCurrentCode       = TCoStringAffair.TrimString( source[index] );
				if ( strCurrentCode.Length == 0 )
					continue;
				
				regulateCodes.Add( strCurrentCode );
			}
			
			return regulateCodes.ToArray();
		}
		
		protected bool RefreshPool( Object interfix )
		{
			// The time is taken before waiting for the lock, so InspectRefresh and PrepareRefresh
			// both see when the call began, not when the lock was granted.
			DateTime                readerTime  = DateTime.Now;

			bool                    returnValue = true;
			// 刷新时，对象不使用
			m_RefreshLock.BeginWrite( -1 );
			try
			{
			
				// If no refresh is due, the pool is left as it is and the method still returns
				// true.
				if ( InspectRefresh( readerTime, interfix ) )
				{
					S                   fields;
					V                   queryData       = PrepareRefresh( readerTime, 
					                                                      interfix, out fields );
				
					// default(T) is null because T is constrained to a class, so no sort order is
					// passed. A null result returns false and leaves the pool untouched.
					W                   resultList      = Search( queryData, fields, 
					                                              default(T), null );
					if ( resultList == null )
						returnValue = false;
					else
						UpdatePoolContent( resultList, fields, interfix );
				}
			
			}
			finally
			{
				// Releasing the lock in finally keeps it from staying held when a hook or the
				// search throws.
				m_RefreshLock.EndWrite();
			}
			return returnValue;
		}
		
		protected bool RefreshPool()
		{
			return RefreshPool( null );
		}
		
		#region operation
		public bool Delete( K[] keys )
		{
			// 检查空对象
			if ( keys == null )
			{
				ExceptionInfo   = new ArgumentNullException();;
				return false;
			}

			// 规整用户编号集合
			string[]            regulateCodes   = RegulateKeys( keys );
			// 规整后用户编号集合个数为0，返回成功结束
			if ( regulateCodes.Length == 0 )
				return true;
			
			// Only the regulated codes are serialized into the JSON array that is sent to the
			// service.
			string              strKeysJsonString   = TCoJsonHelper.JsonStringArrayToString( regulateCodes, false );

			bool deleteResult       = false;
			
			try
			{
				// The reply is cast to bool inside the try, so a failed call or a non-bool reply
				// is stored in ExceptionInfo and leaves deleteResult false.
				deleteResult        = (bool)TBoHttpService.CallMethod( WebServiceUrl, 
				                                                       WebServiceClass, 
				                                                       GetWsmethodName( WbWsmethodType.Delete ),
				                                                       strKeysJsonString );
			}
			catch ( Exception e )
			{
				ExceptionInfo       = e;
			}
			
			// 删除操作成功后，删除缓存对象
			if ( deleteResult )
			{
				m_RefreshLock.BeginWrite( -1 );
				// The pool is cleared with the caller's original keys, not with the regulated
				// codes sent to the service.
				RemovePoolContent( keys );
				m_RefreshLock.EndWrite();
			}
			
			return deleteResult;
		}

		public bool Delete( K key )
		{
			// A single key goes through the array overload, so even a null key passes the null
			// check and reaches RegulateKeys.
			return Delete( new K[] { key } );
		}

		#endregion
	}
}
