/*
 * Wraps lesson-plan group and group-member storage behind simple calls. Each call takes a
 * connection from the parameter's DatabasePool, gets a business object for that connection from
 * LessonPlanFactory, runs the operation and closes the connection. Writes run inside a transaction
 * that is committed only if every step succeeds; otherwise it is rolled back and the call returns
 * false. Reads pass a null transaction. Most bad arguments are reported by setting ExceptionInfo
 * and returning false or null rather than throwing, and code arrays go through RegulateCodes
 * before use.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface;
using Galnolor.EpsInterface.LessonPlanMember;
using Galnolor.EpsInterface.LessonPlanGroup;
using Galnolor.EpsInterface.Wrapper;

namespace Galnolor.IndustryWrapper.LessonPlan
{
	public class TWbLessonPlan : TWbDatabase
	{
		/// <summary>
		/// Kept as the typed interface so methods can reach DatabasePool and LessonPlanFactory; the
		/// same object is also handed to the base constructor.
		/// </summary>
		private IWbLessonPlanParameter m_Parameter;

		public TWbLessonPlan(IWbLessonPlanParameter parameter) : base(parameter)
		{
			m_Parameter = parameter;
		}

		#region -> 备课组

		/// <summary>
		/// Inserts one group in its own transaction. Null info sets ArgumentNullException and
		/// returns false. A null connection returns false without setting ExceptionInfo.
		/// </summary>
		public bool Create(TBrLessonPlanGroup info)
		{
			if (info == null)
			{
				this.ExceptionInfo = new ArgumentNullException();
				return false;
			}
			TCoOleDbConnection myConnection = m_Parameter.DatabasePool.CreateConnection();
			// No connection means no transaction is opened, so there is nothing to roll back.
			if (myConnection == null)
				return false;
			TCoOleDbTransaction myTransaction = myConnection.BeginTransaction();
			IBmLessonPlanGroup iBm = m_Parameter.LessonPlanFactory.CreateIBmLessonPlanGroup(myConnection, myTransaction);
			if (!iBm.CreateLessonPlanGroup(info))
			{
				myTransaction.Rollback();
				myConnection.Close();
				return false;
			}
			myTransaction.Commit();
			myConnection.Close();
			return true;
		}

		/// <summary>
		/// Adds one member row per regulated code to group strGroupCode in a single transaction, so
		/// one failed insert also undoes the rows already added. A null group code or list returns
		/// false without setting ExceptionInfo, and a null strMakeMan is stored as an empty string.
		/// </summary>
		public bool CreateMember(string strGroupCode, String[] LPGroupCodes, CoEnumerateInteger MemberStatus, string strMakeMan) 
		{
			if (strGroupCode == null || LPGroupCodes == null) 
				return false ;

			if (strMakeMan == null)
				strMakeMan = "";

			// If regulating leaves no codes, return false before any connection is opened.
			String[] mycodes = this.RegulateCodes(LPGroupCodes);
			if (mycodes.Length == 0)
				return false;

			TCoOleDbConnection myConnection = m_Parameter.DatabasePool.CreateConnection();
			if (myConnection == null)
				return false;
			TCoOleDbTransaction myTransaction = myConnection.BeginTransaction();
			IBmLessonPlanMember iBm = m_Parameter.LessonPlanFactory.CreateIBmLessonPlanMember(myConnection, myTransaction);

			// One instance is reused for every insert, with all its fields overwritten each time.
			// For codes {A, B}, the two rows share LPGroupCode, MemberStatus and MakeMan but get
			// distinct MemberCode values and a fresh ListCode from GetUniqueId.
			TBrLessonPlanMember tmpInfo = new TBrLessonPlanMember();

			for (int k = 0 ; k < mycodes.Length; k ++)
			{
				tmpInfo.LPGroupCode = strGroupCode;
				tmpInfo.ListCode		 = TCoStringAffair.GetUniqueId();
				tmpInfo.MemberCode	 = mycodes[k].ToString();
				tmpInfo.MemberStatus = MemberStatus;
				tmpInfo.MakeMan		 = strMakeMan;
				if (!iBm.CreateLessonPlanMember(tmpInfo))
				{
					myTransaction.Rollback();
					myConnection.Close();
					return false;
				}
			}

			myTransaction.Commit();
			myConnection.Close();
			return true;
		}

		/// ______________________________ 读取 ______________________________ ///

		public TBrLessonPlanGroup Read(string strLPGroupCode)
		{
			// The code is trimmed first; if the trimmed code is empty, ArgumentException is set
			// and null is returned.
			strLPGroupCode = TCoStringAffair.TrimString(strLPGroupCode);
			if (strLPGroupCode.Length == 0)
			{
				this.ExceptionInfo = new ArgumentException();
				return null;
			}
			TCoOleDbConnection myConnection = m_Parameter.DatabasePool.CreateConnection();
			if (myConnection == null)
				return null;
			IBmLessonPlanGroup iBm = m_Parameter.LessonPlanFactory.CreateIBmLessonPlanGroup(myConnection, null);

			// Query by example: only LPGroupCode is set, and no field list, order or page is
			// given.
			TBrLessonPlanGroup tmpInfo = new TBrLessonPlanGroup();
			tmpInfo.LPGroupCode = strLPGroupCode;

			TBrLessonPlanGroupSet mySet = iBm.ReadLessonPlanGroup(tmpInfo, null, null, null);
			myConnection.Close();
			// The connection is already closed here. A null set and an empty set both give null,
			// so callers cannot tell "not found" from a failed query; otherwise only the first
			// match is returned.
			if (mySet == null || mySet.Count == 0)
				return null;

			return mySet[0];
		}

		/// <summary>
		/// A null array sets ArgumentNullException and returns null. A list that regulates to
		/// nothing returns an empty set, not null, without opening a connection.
		/// </summary>
		public TBrLessonPlanGroupSet Read(String[] LPGroupCodes, TBrLessonPlanGroupFields fields)
		{
			if (LPGroupCodes == null)
			{
				this.ExceptionInfo = new ArgumentNullException();
				return null;
			}

			String[] mycodes = this.RegulateCodes(LPGroupCodes);
			if (mycodes.Length == 0)
				return new TBrLessonPlanGroupSet();

			TCoOleDbConnection myConnection = m_Parameter.DatabasePool.CreateConnection();
			if (myConnection == null)
				return null;
			IBmLessonPlanGroup iBm = m_Parameter.LessonPlanFactory.CreateIBmLessonPlanGroup(myConnection, null);
			TBrLessonPlanGroupSet mySet = iBm.ReadLessonPlanGroup(mycodes, fields);
			myConnection.Close();
			return mySet;
		}

		/// <summary>
		/// Passes the filter object, fields, orders and page straight through with no argument
		/// checks of its own.
		/// </summary>
		public TBrLessonPlanGroupSet Read(TBrLessonPlanGroup info, TBrLessonPlanGroupFields fields, TBrLessonPlanGroupOrders orders, TCoPageObject page)
		{
			TCoOleDbConnection myConnection = m_Parameter.DatabasePool.CreateConnection();
			if (myConnection == null)
				return null;
			IBmLessonPlanGroup iBm = m_Parameter.LessonPlanFactory.CreateIBmLessonPlanGroup(myConnection, null);
			TBrLessonPlanGroupSet mySet = iBm.ReadLessonPlanGroup(info, fields, orders, page);
			myConnection.Close();
			return mySet;
		}

		/// <summary>
		/// Filters on LeaderCode only. Unlike the array Read, no match returns null instead of an
		/// empty set.
		/// </summary>
		public TBrLessonPlanGroupSet ReadGroupByLeader(String strLeaderCode)
		{
			strLeaderCode = TCoStringAffair.TrimString(strLeaderCode);
			if (strLeaderCode.Length == 0)
			{
				this.ExceptionInfo = new ArgumentException();
				return null;
			}
			TCoOleDbConnection myConnection = m_Parameter.DatabasePool.CreateConnection();
			if (myConnection == null)
				return null;
			IBmLessonPlanGroup iBm = m_Parameter.LessonPlanFactory.CreateIBmLessonPlanGroup(myConnection, null);

			TBrLessonPlanGroup tmpInfo = new TBrLessonPlanGroup();
			tmpInfo.LeaderCode = strLeaderCode;

			TBrLessonPlanGroupSet mySet = iBm.ReadLessonPlanGroup(tmpInfo, null, null, null);
			myConnection.Close();
			if (mySet == null || mySet.Count == 0)
				return null;
			
			return mySet;
		}

		/// <summary>
		/// Two-step lookup on one connection. It first reads the member rows with this MemberCode
		/// and collects their LPGroupCode values, then regulates those codes and reads the groups
		/// by them. No member rows returns null; codes that regulate to nothing return an empty
		/// set.
		/// </summary>
		public TBrLessonPlanGroupSet ReadGroupByMember(String strMemberCode)
		{
			strMemberCode = TCoStringAffair.TrimString(strMemberCode);
			if (strMemberCode.Length == 0)
			{
				this.ExceptionInfo = new ArgumentException();
				return null;
			}
			TCoOleDbConnection myConnection = m_Parameter.DatabasePool.CreateConnection();
			if (myConnection == null)
				return null;
			IBmLessonPlanMember iBmMember = m_Parameter.LessonPlanFactory.CreateIBmLessonPlanMember(myConnection, null);

			TBrLessonPlanMember tmpInfo = new TBrLessonPlanMember();
			tmpInfo.MemberCode = strMemberCode;

			TBrLessonPlanMemberSet mySetMember = iBmMember.ReadLessonPlanMember(tmpInfo, null, null, null);
			// Each early return must close the connection itself, because the group read further
			// down reuses it.
			if (mySetMember == null || mySetMember.Count == 0)
			{
				myConnection.Close();
				return null;
			}

			// One entry per member row, so the same group code can appear more than once before
			// RegulateCodes runs.
			String[] mycodes = new string[mySetMember.Count];
			for (int i = 0; i < mySetMember.Count; i ++)
			{
				mycodes[i] =  mySetMember[i].LPGroupCode.ToString();
			}
			mycodes = this.RegulateCodes(mycodes);
			if (mycodes.Length == 0)
			{
				myConnection.Close();
				return new TBrLessonPlanGroupSet();
			}

			IBmLessonPlanGroup iBmGroup = m_Parameter.LessonPlanFactory.CreateIBmLessonPlanGroup(myConnection, null);
			TBrLessonPlanGroupSet mySetGroup = iBmGroup.ReadLessonPlanGroup(mycodes, null);
			myConnection.Close();
			return mySetGroup;
		}

		/// <summary>
		/// Reads the member rows whose LPGroupCode matches the trimmed code, returning null when
		/// there are none.
		/// </summary>
		public TBrLessonPlanMemberSet ReadGroupMember(String strLPGroupCode)
		{
			strLPGroupCode = TCoStringAffair.TrimString(strLPGroupCode);
			if (strLPGroupCode.Length == 0)
			{
				this.ExceptionInfo = new ArgumentException();
				return null;
			}
			TCoOleDbConnection myConnection = m_Parameter.DatabasePool.CreateConnection();
			if (myConnection == null)
				return null;
			IBmLessonPlanMember iBm = m_Parameter.LessonPlanFactory.CreateIBmLessonPlanMember(myConnection, null);

			TBrLessonPlanMember tmpInfo = new TBrLessonPlanMember();
			tmpInfo.LPGroupCode = strLPGroupCode;

			TBrLessonPlanMemberSet mySet = iBm.ReadLessonPlanMember(tmpInfo, null, null, null);
			myConnection.Close();
			if (mySet == null || mySet.Count == 0)
				return null;

			return mySet;
		}

		/// ______________________________ 修改 ______________________________ ///

		public bool Update(TBrLessonPlanGroup info, TBrLessonPlanGroupFields fields)
		{
			if (info == null)
			{
				this.ExceptionInfo = new ArgumentNullException();
				return false;
			}
			TCoOleDbConnection myConnection = m_Parameter.DatabasePool.CreateConnection();
			if (myConnection == null)
				return false;
			TCoOleDbTransaction myTransaction = myConnection.BeginTransaction();
			IBmLessonPlanGroup iBm = m_Parameter.LessonPlanFactory.CreateIBmLessonPlanGroup(myConnection, myTransaction);
			if (!iBm.UpdateLessonPlanGroup(info, fields))
			{
				myTransaction.Rollback();
				myConnection.Close();
				return false;
			}
			myTransaction.Commit();
			myConnection.Close();
			return true;
		}

		/// ______________________________ 删除 ______________________________ ///

		public bool Delete(string strLPGroupCode)
		{
			// The trimmed code is wrapped in a one-element array, so it goes through the array
			// overload's checks and regulation as well.
			strLPGroupCode = TCoStringAffair.TrimString(strLPGroupCode);
			if (strLPGroupCode.Length == 0)
			{
				this.ExceptionInfo = new ArgumentException();
				return false;
			}
			String[] strLPGroupCodes = new string[1];
			strLPGroupCodes[0] = strLPGroupCode;
			return Delete(strLPGroupCodes);
		}

		/// <summary>
		/// Deletes the groups first and then their member rows, all in one transaction, so a failed
		/// member delete also undoes the group deletion. A null array sets ArgumentNullException;
		/// an array that regulates to nothing returns false.
		/// </summary>
		public bool Delete(String[] GroupCodes)
		{
			if (GroupCodes == null)
			{
				this.ExceptionInfo = new ArgumentNullException();
				return false;
			}
			String[] mycodes = this.RegulateCodes(GroupCodes);
			if (mycodes.Length == 0)
				return false;

			TCoOleDbConnection myConnection = m_Parameter.DatabasePool.CreateConnection();
			if (myConnection == null)
				return false;
			TCoOleDbTransaction myTransaction = myConnection.BeginTransaction();
			IBmLessonPlanGroup iBm = m_Parameter.LessonPlanFactory.CreateIBmLessonPlanGroup(myConnection, myTransaction);
			if (!iBm.DeleteLessonPlanGroup(GroupCodes))
			{
				myTransaction.Rollback();
				myConnection.Close();
				return false;
			}

			// The member business object shares the group delete's transaction. Its filter object
			// is reused, with LPGroupCode reset for each group code.
			IBmLessonPlanMember iBmMember = m_Parameter.LessonPlanFactory.CreateIBmLessonPlanMember(myConnection, myTransaction);
			TBrLessonPlanMember delInfo = new TBrLessonPlanMember();
			for (int i = 0; i < GroupCodes.Length; i ++)
			{
				delInfo.LPGroupCode = GroupCodes[i].ToString();
				if (!iBmMember.DeleteLessonPlanMember(delInfo))
				{
					myTransaction.Rollback();
					myConnection.Close();
					return false;
				}
			}
			myTransaction.Commit();
			myConnection.Close();
			return true;
		}
		#endregion

		#region -> 备课组成员

		/// <summary>
		/// Trims the code, rejects an empty result with ArgumentException, and hands a one-element
		/// array to the array overload.
		/// </summary>
		public bool DeleteMember(string strMemberListCode)
		{
			strMemberListCode = TCoStringAffair.TrimString(strMemberListCode);
			if (strMemberListCode.Length == 0)
			{
				this.ExceptionInfo = new ArgumentException();
				return false;
			}
			String[] strMemberListCodes = new string[1];
			strMemberListCodes[0]		= strMemberListCode;
			return DeleteMember(strMemberListCodes);
		}

		/// <summary>
		/// Deletes by the code array in a single business-object call within a transaction. A null
		/// array sets ArgumentNullException; an array that regulates to nothing returns false.
		/// </summary>
		public bool DeleteMember(String[] MemberListCode)
		{
			if (MemberListCode == null)
			{
				this.ExceptionInfo = new ArgumentNullException();
				return false;
			}
			String[] mycodes = this.RegulateCodes(MemberListCode);
			if (mycodes.Length == 0)
				return false;

			TCoOleDbConnection myConnection = m_Parameter.DatabasePool.CreateConnection();
			if (myConnection == null)
				return false;
			TCoOleDbTransaction myTransaction = myConnection.BeginTransaction();
			IBmLessonPlanMember iBm = m_Parameter.LessonPlanFactory.CreateIBmLessonPlanMember(myConnection, myTransaction);
			if (!iBm.DeleteLessonPlanMember(MemberListCode))
			{
				myTransaction.Rollback();
				myConnection.Close();
				return false;
			}
			myTransaction.Commit();
			myConnection.Close();
			return true;
		}

		/// <summary>
		/// Removes the member rows matched by a filter object carrying only LPGroupCode. The group
		/// record itself is left in place, since only the member business object is called.
		/// </summary>
		public bool DeleteMemberByGroupCode(string strGroupCode)
		{
			strGroupCode = TCoStringAffair.TrimString(strGroupCode);
			if (strGroupCode.Length == 0)
			{
				this.ExceptionInfo = new ArgumentException();
				return false;
			}
			TCoOleDbConnection myConnection = m_Parameter.DatabasePool.CreateConnection();
			if (myConnection == null)
				return false;
			TCoOleDbTransaction myTransaction = myConnection.BeginTransaction();
			IBmLessonPlanMember iBm = m_Parameter.LessonPlanFactory.CreateIBmLessonPlanMember(myConnection, myTransaction);
			TBrLessonPlanMember delInfo = new TBrLessonPlanMember();
			delInfo.LPGroupCode = strGroupCode;
			if (!iBm.DeleteLessonPlanMember(delInfo))
			{
				myTransaction.Rollback();
				myConnection.Close();
				return false;
			}
			myTransaction.Commit();
			myConnection.Close();
			return true;
		}
		#endregion
	}
}
