/*
 * Wraps user-group maintenance: each public method takes a connection from Parameter.DatabasePool,
 * gets the IBmUserGroup and IBmUserGroupPurview handlers from Parameter.InstanceFactory, runs its
 * work and closes the connection before it returns. Writes (update and the three delete overloads)
 * run inside one transaction and funnel through the private DeleteUserGroup helper, so a group's
 * members, purviews, managed units and base row are removed together. On failure they roll back,
 * close and return false. Reads pass a null transaction. On bad input they set ExceptionInfo and
 * return false or null.
 */
using System;
using System.Collections;
using Galnolor.CoDatabase;
using Galnolor.CoCommon.ForAffair;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.User.Group;
using Galnolor.EpsInterface.User.GroupPurview;

namespace Galnolor.BasicWrapper.UserGroup
{
	/// <summary>
	/// 	用户组.
	/// 	组包括用户组基本信息，用户组内成员，用户组内管辖单位和用户组内权限.
	/// </summary>
	public class TWbUserGroup : TWbDatabase
	{
		/// <summary>
		/// 	构造函功.
		/// </summary>
		/// <param name="parameter">	 接口参数.    </param>
		public TWbUserGroup( IWbBusinessParameter parameter ) : base( parameter ) {}

		/// <summary>
		/// Removes every row tied to one group through the caller's handlers, so it joins the
		/// caller's transaction and never commits, rolls back or closes anything itself. It returns
		/// false at the first handler that reports failure; the caller must then roll back, because
		/// earlier deletes in this call may already have run.
		/// </summary>
		private bool DeleteUserGroup( IBmUserGroup treat , IBmUserGroupPurview treatpurview , string strGroupId )
		{
			TBrUserGroupInfo info = new TBrUserGroupInfo();
			info.GroupId = strGroupId;

			TBrUserGroupMember member = new TBrUserGroupMember();
			member.GroupId = strGroupId;

			TBrUserGroupPurview purview = new TBrUserGroupPurview();
			purview.GroupId = strGroupId;

			TBrUserGroupManageUnit unit = new TBrUserGroupManageUnit();
			unit.GroupId = strGroupId;

			// Order is members, purviews, managed units, then the base info row last; a new delete
			// step for this group belongs in the same chain and must return false on failure.
			if ( !treat.DeleteUserGroupMember( member ) ) return false;
			if ( !treatpurview.DeleteUserGroupPurview( purview ) ) return false;
			if ( !treatpurview.DeleteUserGroupManageUnit( unit ) ) return false;
			if ( !treat.DeleteUserGroupInfo( info ) ) return false;

			return true;
		}

		/// <summary>
		/// 	更新用户组信息.
		/// </summary>
		/// <param name="info">			    用户组基本信息.</param>
		/// <param name="propertytype">		权限类型.</param>
		/// <param name="purviews">		    用户组权限列表.</param>
		/// <param name="members">		    用户组成员列表.</param>
		/// <param name="units">		        用户组管辖单位列表.</param>
		/// <returns>返回是否成功.</returns>
		public bool UpdateUserGroup( TBrUserGroupInfo info , int propertytype , string[] purviews , string[] members , string[] units )
		{
			// Only a null info or an empty GroupId is rejected here; nothing is written or opened
			// before this check.
			if ( info == null || info.GroupId.Length == 0 )
			{
				ExceptionInfo = new ArgumentNullException();
				return false;
			}

			// A null connection returns false without setting ExceptionInfo, unlike the argument
			// checks above.
			TCoOleDbConnection dbconn = Parameter.DatabasePool.CreateConnection();
			if ( dbconn == null ) return false;

			TCoOleDbTransaction dbtran = dbconn.BeginTransaction();

			// Both handlers are built on the same connection and transaction, so the delete and
			// all the creates below commit or roll back as one unit.
			IBmUserGroup treat				= Parameter.InstanceFactory.CreateIBmUserGroup( dbconn , dbtran );
			IBmUserGroupPurview treatpurview	= Parameter.InstanceFactory.CreateIBmUserGroupPurview( dbconn , dbtran );

			TBrUserGroupMember member = new TBrUserGroupMember();
			member.GroupId = info.GroupId;

			TBrUserGroupPurview purview = new TBrUserGroupPurview();
			purview.GroupId = info.GroupId;

			TBrUserGroupInfo ginfo = new TBrUserGroupInfo();
			ginfo.GroupId = info.GroupId;

			TBrUserGroupManageUnit unit = new TBrUserGroupManageUnit();
			unit.GroupId = info.GroupId;

			// 先删除此组的所有信息
			if ( !DeleteUserGroup( treat , treatpurview , info.GroupId ) )
			{
				// Each failure branch below repeats this rollback-then-close pair, so any partial
				// delete or partial insert is undone and the group keeps its previous state.
				dbtran.Rollback();
				dbconn.Close();
				return false;
			}

			// 建立用户组基本信息
			if ( !treat.CreateUserGroupInfo( info ) )
			{
				dbtran.Rollback();
				dbconn.Close();
				return false;
			}

			// 建立用户组成员
			if ( members != null )
			{
				for ( int i = 0 ; i < members.Length ; i++ )
				{
					// Entries whose TrimString result is empty are skipped rather than failing the
					// update; a null members array stores no members at all, since the old ones
					// were deleted above.
					string strUserCode = TCoStringAffair.TrimString( members[ i ] );
					if ( strUserCode.Length == 0 ) continue;

					// A new member object is built per entry; e.g. members { "u1", "", "u2" }
					// inserts two rows, for u1 and u2, both under info.GroupId.
					member = new TBrUserGroupMember();
					member.GroupId = info.GroupId;
					member.UserCode = strUserCode;

					if ( !treat.CreateUserGroupMember( member ) )
					{
						dbtran.Rollback();
						dbconn.Close();
						return false;
					}
				}
			}

			// 建立用户组权限
			if ( purviews != null )
			{
				for ( int i = 0 ; i < purviews.Length ; i++ )
				{
					// Each purview row gets the same propertytype, an empty PropertyValue and its
					// own UniqueNo from GetUniqueId, so two equal purview codes still yield two
					// rows.
					string strPurviewCode	= TCoStringAffair.TrimString( purviews[ i ] );
					if ( strPurviewCode.Length == 0 ) continue;

					purview = new TBrUserGroupPurview();
					purview.GroupId = info.GroupId;
					purview.PurviewCode = strPurviewCode;
					purview.PropertyType = new CoEnumerateInteger( propertytype );
					purview.PropertyValue = "";
					purview.UniqueNo = TCoStringAffair.GetUniqueId();

					if ( !treatpurview.CreateUserGroupPurview( purview ) )
					{
						dbtran.Rollback();
						dbconn.Close();
						return false;
					}
				}
			}

			// 建立用户组管辖单位
			if ( units != null )
			{
				for ( int i = 0 ; i < units.Length ; i++ )
				{
					// Same skip rule as members: empty unit codes are ignored and a null units
					// array leaves the group with no managed units.
					string strUnitCode = TCoStringAffair.TrimString( units[ i ] );
					if ( strUnitCode.Length == 0 ) continue;

					unit = new TBrUserGroupManageUnit();
					unit.GroupId = info.GroupId;
					unit.UnitCode = strUnitCode;

					if ( !treatpurview.CreateUserGroupManageUnit( unit ) )
					{
						dbtran.Rollback();
						dbconn.Close();
						return false;
					}
				}
			}

			// Reached only when every create succeeded; the whole replace becomes visible at this
			// single commit.
			dbtran.Commit();
			dbconn.Close();
			return true;
		}

		/// <summary>
		/// 	删除组.
		/// </summary>
		/// <param name="strGroupId">		组标识.</param>
		/// <returns>返回是否成功.</returns>
		public bool DeleteUserGroup( string strGroupId )
		{
			// Only the trimmed id is checked; it is then routed through the array overload so a
			// single delete uses the same transactional path as a batch.
			strGroupId = TCoStringAffair.TrimString( strGroupId );
			if ( strGroupId.Length == 0 )
			{
				ExceptionInfo = new ArgumentException();
				return false;
			}

			string[] groupids = new string[ 1 ];
			groupids[ 0 ] = strGroupId;

			return DeleteUserGroup( groupids );
		}

		/// <summary>
		/// 	删除组.
		/// </summary>
		/// <param name="groupids">		组标识列表.</param>
		/// <returns>返回是否成功.</returns>
		public bool DeleteUserGroup( string[] groupids )
		{
			// A null array is an error, but an empty array opens a transaction, commits nothing
			// and returns true.
			if ( groupids == null )
			{
				ExceptionInfo = new ArgumentNullException();
				return false;
			}

			TCoOleDbConnection dbconn = Parameter.DatabasePool.CreateConnection();
			if ( dbconn == null ) return false;

			TCoOleDbTransaction dbtran = dbconn.BeginTransaction();

			IBmUserGroup treat				= Parameter.InstanceFactory.CreateIBmUserGroup( dbconn , dbtran );
			IBmUserGroupPurview treatpurview	= Parameter.InstanceFactory.CreateIBmUserGroupPurview( dbconn , dbtran );

			// The batch is all-or-nothing: if any group fails, the rollback also undoes groups
			// deleted earlier in this loop. Blank ids are skipped.
			for ( int i = 0 ; i < groupids.Length ; i++ )
			{
				string strGroupId = TCoStringAffair.TrimString( groupids[ i ] );
				if ( strGroupId.Length == 0 ) continue;

				if ( !DeleteUserGroup( treat , treatpurview , strGroupId ) )
				{
					dbtran.Rollback();
					dbconn.Close();
					return false;
				}
			}

			dbtran.Commit();
			dbconn.Close();
			return true;
		}

		/// <summary>
		/// 	删除组.
		/// </summary>
		/// <param name="info">			    组.</param>
		/// <returns>返回是否成功.</returns>
		public bool DeleteUserGroup( TBrUserGroupInfo info )
		{
			if ( info == null )
			{
				ExceptionInfo = new ArgumentNullException();
				return false;
			}

			TCoOleDbConnection dbconn = Parameter.DatabasePool.CreateConnection();
			if ( dbconn == null ) return false;

			TCoOleDbTransaction dbtran = dbconn.BeginTransaction();

			IBmUserGroup treat				= Parameter.InstanceFactory.CreateIBmUserGroup( dbconn , dbtran );
			IBmUserGroupPurview treatpurview	= Parameter.InstanceFactory.CreateIBmUserGroupPurview( dbconn , dbtran );

			// Info acts as a query filter here, not as one fixed id; every group the handler
			// returns for it is deleted. A null result means the read failed, while an empty set
			// falls through to commit and returns true.
			TBrUserGroupInfoSet list = treat.ReadUserGroupInfo( info , null , null , null );
			if ( list == null )
			{
				dbtran.Rollback();
				dbconn.Close();
				return false;
			}

			// Deletes run inside the transaction that also covered the read, so a failure on any
			// matched group rolls back all of them.
			for ( int i = 0 ; i < list.Count ; i++ )
			{
				if ( !DeleteUserGroup( treat , treatpurview , list[ i ].GroupId ) )
				{
					dbtran.Rollback();
					dbconn.Close();
					return false;
				}
			}

			dbtran.Commit();
			dbconn.Close();
			return true;
		}

		/// <summary>
		/// 	帐户名获取组.
		/// </summary>
		/// <param name="strUserCode">		帐户名.</param>
		/// <returns>返回一组组名.</returns>
		public string[] ReadUserGroupCode( string strUserCode )
		{
			// Looks up memberships by user code and returns the distinct group ids; an empty code
			// sets ExceptionInfo and returns null.
			strUserCode = TCoStringAffair.TrimString( strUserCode );
			if ( strUserCode.Length == 0 )
			{
				ExceptionInfo = new ArgumentException();
				return null;
			}

			TCoOleDbConnection dbconn = Parameter.DatabasePool.CreateConnection();
			if ( dbconn == null ) return null;

			// Read-only lookups pass null as the transaction, so the handler works directly on the
			// connection.
			IBmUserGroup treat				= Parameter.InstanceFactory.CreateIBmUserGroup( dbconn , null );

			TBrUserGroupMember info = new TBrUserGroupMember();
			info.UserCode = strUserCode;

			TBrUserGroupMemberSet list = treat.ReadUserGroupMember( info , null , null , null );
			if ( list == null )
			{
				dbconn.Close();
				return null;
			}

			// Duplicates are dropped with ArrayList.Contains while first-seen order is kept; e.g.
			// rows with group ids A, B, A give { "A", "B" }. No rows give an empty array, not
			// null.
			ArrayList ret = new ArrayList();
			for ( int i = 0 ; i < list.Count ; i++ ) if ( !ret.Contains( list[ i ].GroupId ) ) ret.Add( list[ i ].GroupId );

			dbconn.Close();
			return ( string[] ) ret.ToArray( typeof( string ) );
		}

		/// <summary>
		/// 	读取用户组.
		/// </summary>
		/// <param name="strGroupId">		    用户组编码.</param>
		/// <returns>用户组.</returns>
		public TBrUserGroupInfo ReadUserGroup( string strGroupId )
		{
			// Three outcomes: null for a blank id or a failed read, a new empty TBrUserGroupInfo
			// when no row matches, otherwise the first matching row.
			strGroupId = TCoStringAffair.TrimString( strGroupId );
			if ( strGroupId.Length == 0 )
			{
				ExceptionInfo = new ArgumentException();
				return null;
			}

			TCoOleDbConnection dbconn = Parameter.DatabasePool.CreateConnection();
			if ( dbconn == null ) return null;

			IBmUserGroup treat = Parameter.InstanceFactory.CreateIBmUserGroup( dbconn , null );

			TBrUserGroupInfo info = new TBrUserGroupInfo();
			info.GroupId = strGroupId;

			TBrUserGroupInfoSet list = treat.ReadUserGroupInfo( info , null , null , null );
			if ( list == null )
			{
				dbconn.Close();
				return null;
			}

			// An empty info object, not null, signals "not found", so callers must check its
			// fields rather than test for null.
			if ( list.Count == 0 )
			{
				dbconn.Close();
				return new TBrUserGroupInfo();
			}

			dbconn.Close();
			return list[ 0 ];
		}

		/// <summary>
		/// 	读取用户组基本信息.
		/// </summary>
		/// <param name="info">			    信息.</param>
		/// <param name="fields">			字段.</param>
		/// <param name="orders">			排序.</param>
		/// <param name="page">			    分页.</param>
		/// <returns>用户组基本信息. 类型为 TBrUserGroupInfoSet </returns>
		public TBrUserGroupInfoSet ReadUserGroup( TBrUserGroupInfo info , TBrUserGroupInfoFields fields , TBrUserGroupInfoOrders orders , TCoPageObject page )
		{
			// Pass-through read: filter, fields, orders and page go unchanged to the handler,
			// whose result, null included, is returned after the connection closes. A null
			// connection also gives null.
			TCoOleDbConnection dbconn = Parameter.DatabasePool.CreateConnection();
			if ( dbconn == null ) return null;

			IBmUserGroup treat = Parameter.InstanceFactory.CreateIBmUserGroup( dbconn , null );

			TBrUserGroupInfoSet ret = treat.ReadUserGroupInfo( info , fields , orders , page );
			dbconn.Close();
			return ret;
		}

		/// <summary>
		/// 	组获取管辖单位.
		/// </summary>
		/// <param name="strGroupId">		组.</param>
		/// <returns>返回一组单位编码.</returns>
		public string[] ReadUserGroupManageUnit( string strGroupId )
		{
			// Returns the distinct unit codes managed by one group, using the same first-seen
			// dedup as the member lookups.
			strGroupId = TCoStringAffair.TrimString( strGroupId );
			if ( strGroupId.Length == 0 )
			{
				ExceptionInfo = new ArgumentException();
				return null;
			}

			TCoOleDbConnection dbconn = Parameter.DatabasePool.CreateConnection();
			if ( dbconn == null ) return null;

			IBmUserGroupPurview treat				= Parameter.InstanceFactory.CreateIBmUserGroupPurview( dbconn , null );

			TBrUserGroupManageUnit info = new TBrUserGroupManageUnit();
			info.GroupId = strGroupId;

			TBrUserGroupManageUnitSet list = treat.ReadUserGroupManageUnit( info , null , null , null );
			if ( list == null )
			{
				dbconn.Close();
				return null;
			}

			ArrayList ret = new ArrayList();
			// Duplicate unit codes across rows collapse to one entry; a group with no units gives
			// an empty array.
			for ( int i = 0 ; i < list.Count ; i++ ) if ( !ret.Contains( list[ i ].UnitCode ) ) ret.Add( list[ i ].UnitCode );

			dbconn.Close();
			return ( string[] ) ret.ToArray( typeof( string ) );
		}

		/// <summary>
		/// 	读取用户组管辖单位信息.
		/// </summary>
		/// <param name="info">			    信息.</param>
		/// <param name="fields">			字段.</param>
		/// <param name="orders">			排序.</param>
		/// <param name="page">			    分页.</param>
		/// <returns>用户组管辖单位信息. 类型为 TBrUserGroupManageUnitSet </returns>
		public TBrUserGroupManageUnitSet ReadUserGroupManageUnit( TBrUserGroupManageUnit info , TBrUserGroupManageUnitFields fields , TBrUserGroupManageUnitOrders orders , TCoPageObject page )
		{
			// Same pass-through shape as the other four-argument reads, but it uses the purview
			// handler, which also owns managed-unit rows.
			TCoOleDbConnection dbconn = Parameter.DatabasePool.CreateConnection();
			if ( dbconn == null ) return null;

			IBmUserGroupPurview treat = Parameter.InstanceFactory.CreateIBmUserGroupPurview( dbconn , null );

			TBrUserGroupManageUnitSet ret = treat.ReadUserGroupManageUnit( info , fields , orders , page );
			dbconn.Close();
			return ret;
		}

		/// <summary>
		/// 	组获取帐户名.
		/// </summary>
		/// <param name="strGroupId">		组.</param>
		/// <returns>返回一组帐户名.</returns>
		public string[] ReadUserGroupMember( string strGroupId )
		{
			// Reverse of ReadUserGroupCode: filters members by group id and returns distinct user
			// codes in first-seen order.
			strGroupId = TCoStringAffair.TrimString( strGroupId );
			if ( strGroupId.Length == 0 )
			{
				ExceptionInfo = new ArgumentException();
				return null;
			}

			TCoOleDbConnection dbconn = Parameter.DatabasePool.CreateConnection();
			if ( dbconn == null ) return null;

			IBmUserGroup treat				= Parameter.InstanceFactory.CreateIBmUserGroup( dbconn , null );

			TBrUserGroupMember info = new TBrUserGroupMember();
			info.GroupId = strGroupId;

			TBrUserGroupMemberSet list = treat.ReadUserGroupMember( info , null , null , null );
			if ( list == null )
			{
				dbconn.Close();
				return null;
			}

			ArrayList ret = new ArrayList();
			for ( int i = 0 ; i < list.Count ; i++ ) if ( !ret.Contains( list[ i ].UserCode ) ) ret.Add( list[ i ].UserCode );

			dbconn.Close();
			return ( string[] ) ret.ToArray( typeof( string ) );
		}

		/// <summary>
		/// 	读取用户组成员信息.
		/// </summary>
		/// <param name="info">			    信息.</param>
		/// <param name="fields">			字段.</param>
		/// <param name="orders">			排序.</param>
		/// <param name="page">			    分页.</param>
		/// <returns>用户组成员信息. 类型为 TBrUserGroupMemberSet </returns>
		public TBrUserGroupMemberSet ReadUserGroupMember( TBrUserGroupMember info , TBrUserGroupMemberFields fields , TBrUserGroupMemberOrders orders , TCoPageObject page )
		{
			// No argument check is done here; a null info is handed straight to the handler.
			TCoOleDbConnection dbconn = Parameter.DatabasePool.CreateConnection();
			if ( dbconn == null ) return null;

			IBmUserGroup treat = Parameter.InstanceFactory.CreateIBmUserGroup( dbconn , null );

			TBrUserGroupMemberSet ret = treat.ReadUserGroupMember( info , fields , orders , page );
			dbconn.Close();
			return ret;
		}

		/// <summary>
		/// 	读取用户组权限信息.
		/// </summary>
		/// <param name="info">			    信息.</param>
		/// <param name="fields">			字段.</param>
		/// <param name="orders">			排序.</param>
		/// <param name="page">			    分页.</param>
		/// <returns>用户组权限信息. 类型为 TBrUserGroupPurviewSet </returns>
		public TBrUserGroupPurviewSet ReadUserGroupPurview( TBrUserGroupPurview info , TBrUserGroupPurviewFields fields , TBrUserGroupPurviewOrders orders , TCoPageObject page )
		{
			// Uses the purview handler with a null transaction; the filter object decides which
			// purview rows come back.
			TCoOleDbConnection dbconn = Parameter.DatabasePool.CreateConnection();
			if ( dbconn == null ) return null;

			IBmUserGroupPurview treat = Parameter.InstanceFactory.CreateIBmUserGroupPurview( dbconn , null );

			TBrUserGroupPurviewSet ret = treat.ReadUserGroupPurview( info , fields , orders , page );
			dbconn.Close();
			return ret;
		}

		/// <summary>
		/// 	读取用户组权限信息.
		/// </summary>
		/// <param name="strGroupId">		组Id.</param>
		/// <returns>用户组权限信息. 类型为 TBrUserGroupPurviewSet </returns>
		public TBrUserGroupPurviewSet ReadUserGroupPurview( string strGroupId )
		{
			// Builds a filter holding only the trimmed group id and delegates with null fields,
			// orders and page, so it returns whatever that overload returns, including null on a
			// failed connection.
			strGroupId = TCoStringAffair.TrimString( strGroupId );

			if ( strGroupId.Length == 0 )
			{
				ExceptionInfo = new ArgumentException();
				return null;
			}

			TBrUserGroupPurview info = new TBrUserGroupPurview();
			info.GroupId = strGroupId;

			return ReadUserGroupPurview( info , null , null , null );
		}

	}
}
