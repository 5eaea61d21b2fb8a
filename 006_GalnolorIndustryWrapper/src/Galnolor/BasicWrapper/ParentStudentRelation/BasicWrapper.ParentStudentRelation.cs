/*
 * Adapts the parent-student relation web service to the generic handler TWbWsdatumHandler by
 * naming the web method for each operation and by adding two query helpers for family-member
 * records. The pool hooks have empty bodies and InspectRefresh always returns false, so refresh
 * and pool upkeep do nothing in this subclass. Both helpers trim their argument and return null
 * when it is blank. Otherwise they request the same five fields, sorted by MemberName ascending,
 * and pass a record holding only the given value to the inherited Read.
 */
using System;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.CoCommon.ForAffair;
using Galnolor.EpsInterface;
using Galnolor.EpsInterface.StudentArchives;
using Galnolor.EpsInterface.Wrapper;

namespace Galnolor.BasicWrapper.ParentStudentRelation
{
	/// <summary>
	/// 家长学生关系的接口封装类
	/// </summary>
	public class TWbParentStudentRelation:TWbWsdatumHandler<string,BrStudentFamilyMembersField,TBrStudentFamilyMembersOrder,TBrStudentFamilyMembersFields,TBrStudentFamilyMembersOrders,TBrStudentFamilyMembers,TBrStudentFamilyMembersSet>
	{
		public TWbParentStudentRelation(string webserviceurl, string webserviceclass, int validity)
			: base(webserviceurl, webserviceclass, validity)
		{
		}

		/// <summary>
		/// Operation types without a matching case fall through to an empty method name.
		/// </summary>
		protected override string GetWsmethodName(WbWsmethodType method)
		{
			switch (method)
			{
				case WbWsmethodType.Create:
					return "CreateParentStudentRelation";
				case WbWsmethodType.Update:
					return "UpdateParentStudentRelation";
				case WbWsmethodType.Read:
					return "ReadParentStudentRelation";
				case WbWsmethodType.ReadByCode:
					return "ReadParentStudentRelationByCode";
				case WbWsmethodType.Delete:
					return "DeleteParentStudentRelation";
				default:
					return "";
			}
		}

		/// <summary>
		/// The key is stored as MemberId, the field this wrapper treats as the record key.
		/// </summary>
		protected override TBrStudentFamilyMembers BuildInstance(string strKey)
		{
			TBrStudentFamilyMembers result = new TBrStudentFamilyMembers();
			result.MemberId = strKey;
			return result;
		}

		protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
		{
			return false;
		}

		/// <summary>
		/// Returns a new empty record with an empty field list; nothing is filled in here.
		/// </summary>
		protected override TBrStudentFamilyMembers PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrStudentFamilyMembersFields fields)
		{			
			fields = new TBrStudentFamilyMembersFields();
			TBrStudentFamilyMembers info = new TBrStudentFamilyMembers();
			return info;
		}

		protected override void UpdatePoolContent(TBrStudentFamilyMembersSet infos, TBrStudentFamilyMembersFields fields, object interfix)
		{
		}

		protected override void RemovePoolContent(string[] keys)
		{
		}

		protected override string[] RegulateKeys(string[] source)
		{
			// Keys are normalized by the inherited RegulateCodes.
			return RegulateCodes(source);
		}

		public TBrStudentFamilyMembersSet ReadByStudentId(string strStudentId)
		{
			strStudentId = TCoStringAffair.TrimString(strStudentId);
			// A blank student ID returns null rather than an empty set, so callers must check for
			// null.
			if (strStudentId.Length == 0)
				return null;
			TBrStudentFamilyMembersFields fields = new TBrStudentFamilyMembersFields();
			fields.Add(BrStudentFamilyMembersField.MemberId);
			fields.Add(BrStudentFamilyMembersField.MemberName);
			fields.Add(BrStudentFamilyMembersField.FamilyRelation);
			fields.Add(BrStudentFamilyMembersField.StudentId);
			fields.Add(BrStudentFamilyMembersField.CompanyName);
			TBrStudentFamilyMembersOrders orders = new TBrStudentFamilyMembersOrders();
			orders.Add(new TBrStudentFamilyMembersOrder(BrStudentFamilyMembersField.MemberName, BoOrderEnum.Asc));
			TBrStudentFamilyMembers info = new TBrStudentFamilyMembers();
			info.StudentId = strStudentId;
			// The record carries only StudentId, so the query is narrowed by that student.
			TBrStudentFamilyMembersSet t = Read(info, fields, orders, null);
			return t;
		}

		public TBrStudentFamilyMembersSet ReadByParentCode(string strParentCode)
		{
			strParentCode = TCoStringAffair.TrimString(strParentCode);
			// A blank parent code likewise returns null instead of querying.
			if (strParentCode.Length == 0)
				return null;
			TBrStudentFamilyMembersFields fields = new TBrStudentFamilyMembersFields();
			fields.Add(BrStudentFamilyMembersField.MemberId);
			fields.Add(BrStudentFamilyMembersField.MemberName);
			fields.Add(BrStudentFamilyMembersField.FamilyRelation);
			fields.Add(BrStudentFamilyMembersField.StudentId);
			fields.Add(BrStudentFamilyMembersField.CompanyName);
			TBrStudentFamilyMembersOrders orders = new TBrStudentFamilyMembersOrders();
			orders.Add(new TBrStudentFamilyMembersOrder(BrStudentFamilyMembersField.MemberName, BoOrderEnum.Asc));
			TBrStudentFamilyMembers info = new TBrStudentFamilyMembers();
			// The parent code is matched against MemberId.
			info.MemberId = strParentCode;
			TBrStudentFamilyMembersSet t = Read(info, fields, orders, null);
			return t;
		}
	}
}
