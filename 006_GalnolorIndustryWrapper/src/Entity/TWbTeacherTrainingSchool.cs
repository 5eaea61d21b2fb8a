/*
 * Keeps a process-wide cache of teacher training school briefs (code, name, short name, failure
 * flag) in step with a remote service. The base entity handler asks InspectRefresh whether the
 * cache is stale. It then uses PrepareRefresh to build an incremental query from the cache's last
 * update time and feeds the returned records to UpdatePoolContent, which merges them into the
 * shared pool. PrepareRefresh parks the new refresh time in an instance field and
 * UpdatePoolContent commits it, so both must run on the same instance and in that order. Reset
 * forces a refresh, and BatchFailure forwards a list of codes to a remote method.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Galnolor.CoCommon;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness.HttpService;


using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.TeacherTrainingSchool;

namespace Galnolor.IndustryWrapper.Entity
{
	public class TWbTeacherTrainingSchool : TWbEntity<BrTeacherTrainingSchoolInfoField, TBrTeacherTrainingSchoolInfoOrder,
		TBrTeacherTrainingSchoolInfoFields, TBrTeacherTrainingSchoolInfoOrders, TBrTeacherTrainingSchoolInfo, TBrTeacherTrainingSchoolInfoSet>
	{

		/// <summary>
		/// Static, so every handler instance reads and writes the same pool.
		/// </summary>
		private static TWbEntityPool m_EntityPool;
		/// <summary>
		/// Refresh time held between PrepareRefresh and UpdatePoolContent; it is null when no
		/// refresh is pending.
		/// </summary>
		private DateTime? m_dtPendingUpdateTime;

		#region 构造和析构函数

		static TWbTeacherTrainingSchool( )
		{

			m_EntityPool = new TWbEntityPool( );

		}

		public TWbTeacherTrainingSchool( string strWebServiceUrl, string strWebServiceClass, int nValidity ) :
			base( strWebServiceUrl, strWebServiceClass, nValidity )
		{

		}

		#endregion

		protected override string GetWsmethodName( WbWsmethodType method )
		{
			switch (method)
			{
				case WbWsmethodType.Create:
					return ( "CreateTeacherTrainingSchoolInfo" );

				case WbWsmethodType.Update:
					return ( "UpdateTeacherTrainingSchoolInfo" );

				case WbWsmethodType.Read:
					return ( "ReadTeacherTrainingSchoolInfo" );

				case WbWsmethodType.ReadByCode:
					return ( "ReadTeacherTrainingSchoolInfoByCode" );

				case WbWsmethodType.Delete:
					return ( "DeleteTeacherTrainingSchoolInfo" );
			}

			return ( string.Empty );
		}

		protected override TBrTeacherTrainingSchoolInfo BuildInstance( string strKey )
		{

			TBrTeacherTrainingSchoolInfo Info = new TBrTeacherTrainingSchoolInfo( );

			Info.UnitCode = strKey;

			return ( Info );

		}

		protected override bool InspectRefresh( DateTime dtRefreshTime, object interfix )
		{

			// The pool counts as stale once Validity minutes have passed since its last update.
			// Example: UpdateTime 10:00 with Validity 30 gives true from 10:30 onward.
			return ( dtRefreshTime >= m_EntityPool.UpdateTime.AddMinutes( this.Validity ) );

		}

		protected override TBrTeacherTrainingSchoolInfo PrepareRefresh( DateTime dtRefreshTime, object interfix, out TBrTeacherTrainingSchoolInfoFields fields )
		{

			fields = new TBrTeacherTrainingSchoolInfoFields( BrTeacherTrainingSchoolInfoField.UnitCode, BrTeacherTrainingSchoolInfoField.UnitName, BrTeacherTrainingSchoolInfoField.ShortName, BrTeacherTrainingSchoolInfoField.IsFail, BrTeacherTrainingSchoolInfoField.IsDelete );
			TBrTeacherTrainingSchoolInfo Info = new TBrTeacherTrainingSchoolInfo( );

			// Asks only for records edited since the last committed update, so each refresh is
			// incremental.
			Info.FromEditTime = m_EntityPool.UpdateTime;
			Info.CheckState = new CoEnumerateInteger( 2 );

			m_dtPendingUpdateTime = dtRefreshTime;

			return ( Info );

		}

		protected override void UpdatePoolContent( TBrTeacherTrainingSchoolInfoSet infos, TBrTeacherTrainingSchoolInfoFields fields, object interfix )
		{
			// The time is committed before the early returns below, so a refresh that returns no
			// rows still advances UpdateTime.
			if (m_dtPendingUpdateTime.HasValue)
			{
				m_EntityPool.UpdateTime = m_dtPendingUpdateTime.Value;
				m_dtPendingUpdateTime = null;
			}

			// Without UnitCode among the requested fields, rows cannot be matched to pool entries,
			// so nothing is merged.
			if ((infos.Count == 0) || ((fields != null) && !fields.Contains( BrTeacherTrainingSchoolInfoField.UnitCode )))
				return;

			// A null field list counts as every field being present.
			bool bName = ((fields == null) || fields.Contains( BrTeacherTrainingSchoolInfoField.UnitName ));
			bool bShortName = ((fields == null) || fields.Contains( BrTeacherTrainingSchoolInfoField.ShortName ));
			bool bFail = ((fields == null) || fields.Contains( BrTeacherTrainingSchoolInfoField.IsFail ));

			if ((bName == false) && (bShortName == false) && (bFail == false))
				return;

			// True only when name, short name and failure flag were all fetched, which allows
			// whole entries to be written.
			bool bContract = ((bName == true) && (bShortName == true) && (bFail == true));

			for (int i = 0; i < infos.Count; i++)
			{

				TBrTeacherTrainingSchoolInfo Info = infos[i];

				// Deleted rows are removed in every mode, provided at least one of the three brief
				// fields was requested.
				if (Info.IsDelete == CoBooleanType.True)
					m_EntityPool.Remove( Info.UnitCode );

				else if (bContract == true)
				{
					// When IsDelete is known, the row may add a new entry; when IsDelete is
					// Unknown, only an existing entry is updated.
					if (Info.IsDelete != CoBooleanType.Unknown)
						m_EntityPool.AddOrModify( Info.UnitCode, Info.UnitName, Info.ShortName, Info.IsFail == CoBooleanType.True );
					else
						m_EntityPool.Modify( Info.UnitCode, Info.UnitName, Info.ShortName, Info.IsFail == CoBooleanType.True );
				}

				else
				{
					// With partial fields, only the fetched values are overwritten on the current
					// brief, and the merged result is written back; codes not in the pool are
					// skipped.
					TWbEntityBrief Instance = m_EntityPool.GetEntity( Info.UnitCode );

					if (Instance != null)
					{
						if (bName == true)
							Instance.EntityName = Info.UnitName;
						if (bShortName == true)
							Instance.ShortName = Info.ShortName;
						if (bFail == true)
							Instance.IsFail = (Info.IsFail == CoBooleanType.True);

						m_EntityPool.Modify( Instance.EntityCode, Instance.EntityName, Instance.ShortName, Instance.IsFail );
					}

				}

			}

		}

		protected override void RemovePoolContent( string[] keys )
		{

			m_EntityPool.Remove( keys );

		}

		protected override Dictionary<string, string> GetPoolEntityNames( string[] keys )
		{
			return ( m_EntityPool.GetEntityNames( keys ) );

		}

		protected override Dictionary<string, string> GetPoolShortNames( string[] keys )
		{

			return ( m_EntityPool.GetShortNames( keys ) );

		}
		protected override TWbEntityBrief[] GetPoolEntityBriefs( string[] keys )
		{
			// A null key list returns every cached entity.
			if (keys == null)
				return ( m_EntityPool.GetEntities( ) );

			return ( m_EntityPool.GetEntities( keys ) );

		}

		/// <summary>
		/// Builds a throwaway handler and refreshes with a null interfix. If the refresh fails, it
		/// throws the handler's stored exception.
		/// </summary>
		public static void Reset( string strWebServiceUrl, string strWebServiceClass, int nValidity )
		{
			TWbTeacherTrainingSchool TeacherTrainingSchoolHandler = new TWbTeacherTrainingSchool( strWebServiceUrl, strWebServiceClass, nValidity );

			if (!TeacherTrainingSchoolHandler.RefreshPool( null ))
				throw TeacherTrainingSchoolHandler.ExceptionInfo;

		}

		/// <summary>
		/// Returns false on null or empty input, or when the remote call throws, keeping the
		/// exception in ExceptionInfo. The cached pool is not changed here.
		/// </summary>
		public bool BatchFailure( string[] keys )
		{
			if ((keys == null) || (keys.Length == 0))
			{
				this.ExceptionInfo = new ArgumentException( );
				return ( false );
			}

			bool bResult = false;
			ArrayList Codes = new ArrayList( );
			for (int i = 0; i < keys.Length; i++)
			{
				// Trims the entries of the caller's array in place; blank entries are left out of
				// the request.
				keys[i] = TCoStringAffair.TrimString( keys[i] );

				if (keys[i].Length > 0)
					Codes.Add( keys[i] );
			}

			// Input that is entirely blank succeeds without calling the service.
			if (Codes.Count == 0)
				return ( true );

			try
			{
				bResult = (bool)TBoHttpService.CallMethod( this.WebServiceUrl, this.WebServiceClass, "BatchFailureTeacherTrainingSchoolInfo",
					new object[] { JSON.JsonEncode( Codes ) } );
			}
			catch (Exception e)
			{
				this.ExceptionInfo = e;
			}

			return ( bResult );

		}

	}
}
