/*
 * Adapts the generic web-service datum handler to teaching-material/course relation records, keyed
 * by relation code. The overrides supply the remote method name for each operation type, build a
 * keyed instance from a code and name the four columns read on refresh. The two public lookups
 * query the relation in either direction through the base Read and flatten the returned rows into
 * a string array. Blank input is reported through ExceptionInfo and a null return, not by
 * throwing.
 */
using System;
using System.Collections.Generic;

using Galnolor.CoBusiness;
using Galnolor.CoCommon.ForAffair;

using Galnolor.EpsInterface.TeachMaterialCourseRelation;

using Galnolor.EpsInterface.Wrapper;

using Galnolor.IndustryWrapper;

namespace Galnolor.IndustryWrapper.TeachMaterialCourseRelation
{
	/// <summary>
	/// 教材课程关系              
	/// </summary>
	public class TWbTeachMaterialCourseRelation : TWbWsdatumHandler<
		string, //主题集合关键字数据类型
		BrTeachMaterialCourseRelationField, //主题集合后端数据库可选列域
		TBrTeachMaterialCourseRelationOrder, 
		TBrTeachMaterialCourseRelationFields, 
		TBrTeachMaterialCourseRelationOrders, 
		TBrTeachMaterialCourseRelation, 
		TBrTeachMaterialCourseRelationSet>
	{
		/// <summary>
		/// Passes the service address, class and validity straight to the base handler; nothing
		/// else is set here.
		/// </summary>
		public TWbTeachMaterialCourseRelation(string webserviceurl, string webserviceclass, int validity)
			: base(webserviceurl, webserviceclass, validity)
		{
		}

		/// <summary>
		/// Maps each operation type to its remote method name; any other type yields an empty
		/// string.
		/// </summary>
		protected override string GetWsmethodName(WbWsmethodType method)
		{
			switch (method)
			{
				case WbWsmethodType.Create:
					return "CreateTeachMaterialCourseRelation";
				case WbWsmethodType.Update:
					return "UpdateTeachMaterialCourseRelation";
				case WbWsmethodType.Read:
					return "ReadTeachMaterialCourseRelation";
				case WbWsmethodType.ReadByCode:
					return "ReadTeachMaterialCourseRelationByCode";
				case WbWsmethodType.Delete:
					return "DeleteTeachMaterialCourseRelation";
				default:
					return "";
			}
		}



		/// <summary>
		/// The key is a relation code, so the built instance carries only RealationCode.
		/// </summary>
		protected override TBrTeachMaterialCourseRelation BuildInstance(string strKey)
		{
			TBrTeachMaterialCourseRelation brTeachMaterialCourseRelation =
				new TBrTeachMaterialCourseRelation();

			brTeachMaterialCourseRelation.RealationCode = strKey;

			return brTeachMaterialCourseRelation;
		}

		/// <summary>
		/// Returns false for every refresh time and interfix value.
		/// </summary>
		protected override bool InspectRefresh(DateTime dtRefreshTime, Object interfix)
		{
			return false;
		}
		protected override TBrTeachMaterialCourseRelation PrepareRefresh(DateTime dtRefreshTime, Object interfix,
			out TBrTeachMaterialCourseRelationFields fields)
		{
			// Refresh asks for all four columns: relation code, course code, remark and teaching
			// material code.
			fields = new TBrTeachMaterialCourseRelationFields(BrTeachMaterialCourseRelationField.RealationCode, BrTeachMaterialCourseRelationField.CourseCode, BrTeachMaterialCourseRelationField.Remark, BrTeachMaterialCourseRelationField.TeachingMaterialCode);

			
			// An instance with no field set is returned as the refresh criteria.
			TBrTeachMaterialCourseRelation brTeachMaterialCourseRelation =
				new TBrTeachMaterialCourseRelation();

			return brTeachMaterialCourseRelation;
		}

		protected override void UpdatePoolContent(TBrTeachMaterialCourseRelationSet infos,
			TBrTeachMaterialCourseRelationFields fields, Object interfix)
		{
		}

		protected override void RemovePoolContent(string[] keys)
		{
		}

		/// <summary>
		/// Key normalisation is delegated to the base RegulateCodes.
		/// </summary>
		protected override string[] RegulateKeys(string[] source)
		{
			return (RegulateCodes(source));
		}
		/// <summary>
		/// 获取教材对应的课程编号数组
		/// </summary>
		/// <param name="strKey">教材编码</param>
		/// <returns>课程编号数组</returns>
		public string[] GetCourseCodes(string strKey)
		{
			// A key that is empty after trimming sets ExceptionInfo to an ArgumentException and
			// returns null, so callers must check for null rather than catch.
			strKey = TCoStringAffair.TrimString(strKey);
			if (strKey.Length == 0)
			{
				ExceptionInfo = new ArgumentException();
				return (null);
			}

			TBrTeachMaterialCourseRelation brTeachMaterialCourseRelation = new TBrTeachMaterialCourseRelation();
			// The criteria carry only the teaching material code and only CourseCode is requested,
			// so each returned row yields one course code.
			brTeachMaterialCourseRelation.TeachingMaterialCode = strKey;
			TBrTeachMaterialCourseRelationFields fields = new TBrTeachMaterialCourseRelationFields();
			fields.Add(BrTeachMaterialCourseRelationField.CourseCode);
			// A null from Read passes through as null, while an empty set gives an empty array;
			// codes keep row order and duplicates are not removed.
			TBrTeachMaterialCourseRelationSet result = Read(brTeachMaterialCourseRelation, fields, null, null);
			if (result == null)
				return (null);

			List<string> nameList = new List<string>();
			for (int i = 0; i < result.Count; i++)
				nameList.Add(result[i].CourseCode);

			return (nameList.ToArray());
		}

		/// <summary>
		/// Mirror of GetCourseCodes: given a course code, returns the related teaching material
		/// codes, with the same null handling for blank input and failed reads.
		/// </summary>
		public string[] GetTeachMaterialCodes(string strKey)
		{
			strKey = TCoStringAffair.TrimString(strKey);
			if (strKey.Length == 0)
			{
				ExceptionInfo = new ArgumentException();
				return (null);
			}

			TBrTeachMaterialCourseRelation brTeachMaterialCourseRelation = new TBrTeachMaterialCourseRelation();
			brTeachMaterialCourseRelation.CourseCode = strKey;
			TBrTeachMaterialCourseRelationFields fields = new TBrTeachMaterialCourseRelationFields();
			fields.Add(BrTeachMaterialCourseRelationField.TeachingMaterialCode);
			TBrTeachMaterialCourseRelationSet result = Read(brTeachMaterialCourseRelation, fields, null, null);
			if (result == null)
				return (null);

			List<string> mdList = new List<string>();
			for (int i = 0; i < result.Count; i++)
				mdList.Add(result[i].TeachingMaterialCode);

			return (mdList.ToArray());
		}
	}
}
