/*
 * Binds the generic web-service handler to teaching-resource-info records keyed by resource code,
 * with empty pool hooks, InspectRefresh always false and an empty refresh field list. Two added
 * calls bypass the handler's own operations. SaveTeachingResourceInfo serializes a wrapper to JSON
 * and posts it. ReadTeachingResourceInfoByCode calls ReadTeachingResourceInfoAndFileByCode, not
 * the ReadByCode name from GetWsmethodName, and rebuilds a wrapper from the returned JSON. Remote
 * failures land in ExceptionInfo and come back as false or null.
 */
using System;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoCommon.ForStructure;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.CoBusiness.HttpService;
using Galnolor.BusinessWrapper.TeachingResourceInfo;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.TeachingResourceInfo;

namespace Galnolor.IndustryWrapper.TeachingResourceInfo {
	public class TWbTeachingResourceInfo:
		TWbWsdatumHandler<
		string, BrTeachingResourceInfoField,
		TBrTeachingResourceInfoOrder,
		TBrTeachingResourceInfoFields,
		TBrTeachingResourceInfoOrders,
		TBrTeachingResourceInfo,
		TBrTeachingResourceInfoSet> {
		public TWbTeachingResourceInfo(string webserviceurl, string webserviceclass, int validity)
			: base(webserviceurl, webserviceclass, validity) {
		}
		protected override string GetWsmethodName(WbWsmethodType method) {
			switch (method) {
				case WbWsmethodType.Create:
					return "CreateTeachingResourceInfo";
				case WbWsmethodType.Update:
					return "UpdateTeachingResourceInfo";
				case WbWsmethodType.Read:
					return "ReadTeachingResourceInfo";
				case WbWsmethodType.ReadByCode:
					return "ReadTeachingResourceInfoByCode";
				case WbWsmethodType.Delete:
					return "DeleteTeachingResourceInfo";
				default:
					return "";
			}
		}
		protected override TBrTeachingResourceInfo BuildInstance(string strKey) {
			TBrTeachingResourceInfo result = new TBrTeachingResourceInfo();
			result.ResourceCode = strKey;
			return result;
		}

		protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix) {
			return false;
		}
		protected override TBrTeachingResourceInfo PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrTeachingResourceInfoFields fields) {
			// The refresh field list is empty and the reference record has no values set.
			fields = new TBrTeachingResourceInfoFields();
			TBrTeachingResourceInfo refer = new TBrTeachingResourceInfo();
			return refer;
		}
		protected override void UpdatePoolContent(TBrTeachingResourceInfoSet infos, TBrTeachingResourceInfoFields fields, object interfix) {
		}
		protected override void RemovePoolContent(string[] keys) {
		}
		protected override string[] RegulateKeys(string[] source) {
			return RegulateCodes(source);
		}

		/// <summary>
		/// 上报教学资源信息
		/// </summary>
		/// <param name="info">教学资源信息</param>
		/// <returns>操作结果</returns>
		public bool SaveTeachingResourceInfo(TWbTeachingResourceInfoWrapper info) {
			// A null wrapper returns false without setting ExceptionInfo, unlike the argument
			// checks in the counterparts handler.
			if (info == null)
				return false;
			bool bResult = false;
			// Serialization runs before the try, so an exception from ExportJsonString reaches the
			// caller instead of ExceptionInfo.
			string strInfo = info.ExportJsonString();
			try {
				bResult = (bool)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass, "SaveTeachingResourceInfo", new object[] { strInfo });
			} catch (Exception e) {
				base.ExceptionInfo = e;
			}
			return bResult;
		}
		/// <summary>
		/// 按编号读取教学资源信息
		/// </summary>
		/// <param name="strCode">编号</param>
		/// <returns>教学资源信息</returns>
		public TWbTeachingResourceInfoWrapper ReadTeachingResourceInfoByCode(string strCode) {
			// A blank or null code returns null without a remote call and without setting
			// ExceptionInfo.
			strCode = TCoStringAffair.TrimString(strCode);
			if (strCode.Length == 0)
				return null;
			string strResult = "";
			try {
				strResult = (string)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass, "ReadTeachingResourceInfoAndFileByCode", new object[] { strCode });

			} catch (Exception e) {
				base.ExceptionInfo = e;
			}

			// A failed call leaves strResult as "", and a reply that trims to empty also ends
			// here; both give null.
			strResult = TCoStringAffair.TrimString(strResult);
			if (strResult.Length == 0)
				return null;

			// ImportJsonString runs outside any try, so malformed JSON in the reply propagates to
			// the caller.
			TWbTeachingResourceInfoWrapper info = new TWbTeachingResourceInfoWrapper();
			info.ImportJsonString(strResult);

			return info;
		}
	}
}
