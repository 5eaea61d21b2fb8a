/*
 * Implements read, search, create and update for a generic wrapper by calling a web service. Each
 * operation turns its arguments into JSON strings and calls TBoHttpService.CallMethod with
 * WebServiceUrl, WebServiceClass and the name GetWsmethodName returns for the operation. It then
 * turns the reply into a V, a W list or a bool. Failures are not thrown: the exception goes to
 * ExceptionInfo and the operation returns null or false. A null reply from the service also yields
 * null, but does not set ExceptionInfo.
 */
using System;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoBusiness.HttpService;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.Wrapper
{
	/// <summary>
	/// 对话对象操作：查询、读取、新增、更新（经由Web服务）
	/// </summary>
	public abstract partial class TWbWsdatumHandler<K, M, N, S, T, V, W>
	{
		/// <summary>
		/// 按条件对象查询：条件、字段、排序、分页各以JSON串送出（空对象送空串），
		/// 返回结果集；失败时记录异常并返回null。
		/// </summary>
		protected W Search( V info, S fields, T orders, TCoPageObject page )
		{
			string              strInfo         = ( info == null ) ? "" : info.ExportJsonString();
			string              strFields       = ( fields == null ) ? "" : fields.ExportJsonString();
			string              strOrders       = ( orders == null ) ? "" : orders.ExportJsonString();
			string              strPage         = ( page == null ) ? "" : page.Json();

			try
			{
				// The reply is cast to string; any other reply type throws InvalidCastException,
				// which is caught below like a transport failure.
				string          strResult       = (string)TBoHttpService.CallMethod( WebServiceUrl,
				                                                                     WebServiceClass,
				                                                                     GetWsmethodName( WbWsmethodType.Read ),
				                                                                     strInfo, strFields, strOrders, strPage );
				if ( strResult == null )
					return null;

				TBoQueryResult<V, W> result     = new TBoQueryResult<V, W>();
				result.ImportJsonString( strResult );
				// 分页对象同时带回记录总数
				if ( page != null )
					page.RecordTotal    = result.RecordTotal;
				return result.DatumList;
			}
			catch ( Exception e )
			{
				// Failure is reported only through ExceptionInfo; the caller sees the same null as
				// for a null reply.
				ExceptionInfo       = e;
			}

			return null;
		}

		#region operation
		public W Read( V info, S fields, T orders, TCoPageObject page )
		{
			return Search( info, fields, orders, page );
		}

		/// <summary>
		/// 按关键字读取单个对象：以BuildInstance构造的对象为条件查询，无结果时返回null。
		/// </summary>
		public V Read( K key, S fields )
		{
			V                   queryData;
			try
			{
				// BuildInstance turns the key into a condition object. Its exceptions are caught
				// so that this overload never throws for a bad key.
				queryData       = BuildInstance( key );
			}
			catch ( Exception e )
			{
				ExceptionInfo   = e;
				return null;
			}

			// No orders and no page are sent, so every match comes back. Only the first is
			// returned and the rest are dropped; "not found" also gives null.
			W                   resultList  = Search( queryData, fields, default(T), null );
			if ( resultList == null || resultList.Count == 0 )
				return null;

			return resultList[0];
		}

		/// <summary>
		/// 按关键字集合读取：规整后的编号以JSON数组送出，返回结果集。
		/// </summary>
		public W Read( K[] keys, S fields )
		{
			if ( keys == null )
			{
				ExceptionInfo   = new ArgumentNullException();
				return null;
			}

			// Keys are reduced by RegulateKeys before sending. When none remain, an empty W is
			// returned without calling the service, which callers can tell apart from the null
			// returned on failure.
			string[]            regulateCodes   = RegulateKeys( keys );
			// 规整后编号个数为0，返回空集合
			if ( regulateCodes.Length == 0 )
				return new W();

			string              strKeysJsonString   = TCoJsonHelper.JsonStringArrayToString( regulateCodes, false );
			string              strFields           = ( fields == null ) ? "" : fields.ExportJsonString();

			try
			{
				string          strResult       = (string)TBoHttpService.CallMethod( WebServiceUrl,
				                                                                     WebServiceClass,
				                                                                     GetWsmethodName( WbWsmethodType.ReadByCode ),
				                                                                     strKeysJsonString, strFields );
				if ( strResult == null )
					return null;

				W               resultList      = new W();
				// A blank or whitespace reply gives an empty list instead of being parsed.
				if ( strResult.Trim().Length > 0 )
					resultList.ImportJsonString( strResult );
				return resultList;
			}
			catch ( Exception e )
			{
				ExceptionInfo   = e;
			}

			return null;
		}

		public bool Create( V info )
		{
			if ( info == null )
			{
				ExceptionInfo   = new ArgumentNullException();
				return false;
			}

			bool createResult   = false;
			try
			{
				// The reply object is unboxed to bool. Any other reply, including null, throws and
				// is caught, which leaves the result false.
				createResult    = (bool)TBoHttpService.CallMethod( WebServiceUrl,
				                                                   WebServiceClass,
				                                                   GetWsmethodName( WbWsmethodType.Create ),
				                                                   info.ExportJsonString() );
			}
			catch ( Exception e )
			{
				ExceptionInfo   = e;
			}

			return createResult;
		}

		/// <summary>
		/// 更新对象：只更新字段集合中的字段（空字段集合送空串）。
		/// </summary>
		public bool Update( V info, S fields )
		{
			if ( info == null )
			{
				ExceptionInfo   = new ArgumentNullException();
				return false;
			}

			string strFields    = ( fields == null ) ? "" : fields.ExportJsonString();
			bool updateResult   = false;
			try
			{
				// Works like Create, except that the field list is sent as a second argument.
				updateResult    = (bool)TBoHttpService.CallMethod( WebServiceUrl,
				                                                   WebServiceClass,
				                                                   GetWsmethodName( WbWsmethodType.Update ),
				                                                   info.ExportJsonString(), strFields );
			}
			catch ( Exception e )
			{
				ExceptionInfo   = e;
			}

			return updateResult;
		}
		#endregion
	}
}
