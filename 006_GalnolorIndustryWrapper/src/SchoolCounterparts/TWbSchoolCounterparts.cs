/*
 * Binds the generic web-service handler TWbWsdatumHandler to school-counterpart records, mapping
 * each handler operation to a remote method name and a key to a record with that counterpart code.
 * The pool hooks do nothing and InspectRefresh always answers false. Two added calls talk to the
 * service directly: GetSchoolCodes reads through the base Read with a reference record that
 * carries only a unit code, and Save sends a whole set for one unit to SaveSchoolCounterparts as
 * JSON. Argument and call failures are stored in ExceptionInfo and reported as null or false
 * rather than thrown.
 */
using System;
using System.Collections.Generic;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.CoBusiness.HttpService;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.SchoolCounterparts;

namespace Galnolor.IndustryWrapper.SchoolCounterparts {
	public class TWbSchoolCounterparts:
		TWbWsdatumHandler<
		string, BrSchoolCounterpartsField,
		TBrSchoolCounterpartsOrder,
		TBrSchoolCounterpartsFields,
		TBrSchoolCounterpartsOrders,
		TBrSchoolCounterparts,
		TBrSchoolCounterpartsSet> {
		public TWbSchoolCounterparts(string webserviceurl, string webserviceclass, int validity)
			: base(webserviceurl, webserviceclass, validity) {
		}
		/// <summary>
		/// Any operation type without a case maps to "".
		/// </summary>
		protected override string GetWsmethodName(WbWsmethodType method) {
			switch (method) {
				case WbWsmethodType.Create:
					return "CreateSchoolCounterparts";
				case WbWsmethodType.Update:
					return "UpdateSchoolCounterparts";
				case WbWsmethodType.Read:
					return "ReadSchoolCounterparts";
				case WbWsmethodType.ReadByCode:
					return "ReadSchoolCounterpartsByCode";
				case WbWsmethodType.Delete:
					return "DeleteSchoolCounterparts";
				default:
					return "";
			}
		}

		protected override TBrSchoolCounterparts BuildInstance(string strKey) {
			TBrSchoolCounterparts result = new TBrSchoolCounterparts();
			result.CounterpartsCode = strKey;
			return result;
		}
		protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix) {
			return false;
		}
		protected override TBrSchoolCounterparts PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrSchoolCounterpartsFields fields) {
			// The refresh field list names exactly three fields: counterparts code, unit code and
			// school code; the reference record returned has no values set.
			fields = new TBrSchoolCounterpartsFields(
			 new BrSchoolCounterpartsField[] {
				BrSchoolCounterpartsField.CounterpartsCode,
				BrSchoolCounterpartsField.UnitCode,
				BrSchoolCounterpartsField.SchoolCode
			}
			);

			TBrSchoolCounterparts refer = new TBrSchoolCounterparts();
			return refer;
		}
		protected override void UpdatePoolContent(TBrSchoolCounterpartsSet infos, TBrSchoolCounterpartsFields fields, object interfix) {
		}
		protected override void RemovePoolContent(string[] keys) {
		}
		protected override string[] RegulateKeys(string[] source) {
			return RegulateCodes(source);
		}

		/// <summary>
		/// 读取单位对应的学校编号
		/// </summary>
		/// <param name="strKey">单位编号</param>
		/// <returns>学校编号集合</returns>
		public string[] GetSchoolCodes(string strKey) {
			// A blank or null key stores an ArgumentException and returns null, the same value
			// returned when Read gives null; an empty array instead means the read succeeded with
			// no matches.
			strKey = TCoStringAffair.TrimString(strKey);
			if (strKey.Length == 0) {
				base.ExceptionInfo = new ArgumentException();
				return null;
			}
			TBrSchoolCounterparts refer = new TBrSchoolCounterparts();
			refer.UnitCode = strKey;

			// Only SchoolCode is requested, and it is the only field the loop reads back.
			TBrSchoolCounterpartsFields fields = new TBrSchoolCounterpartsFields();
			fields.Add(BrSchoolCounterpartsField.SchoolCode);

			TBrSchoolCounterpartsSet records = base.Read(refer, fields, null, null);
			if (records == null)
				return null;
			List<string> strlst = new List<string>();
			for (int i = 0; i < records.Count; i++)
			{
				strlst.Add( records[i].SchoolCode);
			}
			return strlst.ToArray();
		}

		/// <summary>
		/// 保存相对单位
		/// </summary>
		/// <param name="strUnitCode">单位编号</param>
		/// <param name="infos">相对单位的集合</param>
		/// <returns>操作结果</returns>
		public bool Save(string strUnitCode, TBrSchoolCounterpartsSet infos) {
			// A blank unit code stores an ArgumentNullException and returns false before any call
			// is made.
			strUnitCode = TCoStringAffair.TrimString(strUnitCode);
			if (strUnitCode.Length == 0) {
				base.ExceptionInfo = new ArgumentNullException();
				return false;
			}
			if (infos == null)
				infos = new TBrSchoolCounterpartsSet();
			bool bResult = false;
			try {
				// The reply is cast to bool inside the try, so a non-bool reply throws
				// InvalidCastException, lands in ExceptionInfo, and the method returns false.
				bResult = (bool)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass, "SaveSchoolCounterparts", new object[] { strUnitCode, infos.ExportJsonString() });
			} catch (Exception e) {
				base.ExceptionInfo = e;
			}
			return bResult;
		}
	}
}
