/*
 * Wraps a remote web service for asset allocation list records. It gives the base handler the
 * service method names and a builder that turns a key into a record, and adds Save and Fail
 * operations that call the service directly through TBoHttpService. Errors are not thrown to
 * callers. They are stored in ExceptionInfo, and the method returns false.
 */
using System;
using Galnolor.EpsInterface.AssetAllocationList;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.CoBusiness.HttpService;

namespace Galnolor.IndustryWrapper.Assets
{
	/// <summary>
	/// <b>名称：</b>教室类型关联管理 WEB业务类
	/// </summary>
	/// <remarks>
	/// <p></p>
	/// </remarks>
	public class TWbAssetAllocationList :
		TWbWsdatumHandler<string,
		BrAssetAllocationListField,
		TBrAssetAllocationListOrder,
		TBrAssetAllocationListFields,
		TBrAssetAllocationListOrders,
		TBrAssetAllocationList,
		TBrAssetAllocationListSet>
	{
		/// <summary>
		/// <b>描述：</b>类静态构造函数
		/// </summary>
		static TWbAssetAllocationList()
		{
		}
		/// <summary>
		/// <b>描述：</b>构造函数
		/// </summary>
		/// <param name="webserviceurl">WEB服务地址</param>
		/// <param name="webserviceclass">WEB服务类名</param>
		/// <param name="validity">池有效期</param>
		public TWbAssetAllocationList(string webserviceurl,
			string webserviceclass, int validity)
			: base(webserviceurl, webserviceclass, validity)
		{}
		protected override string GetWsmethodName(WbWsmethodType method)
		{
			// Maps each generic operation of the base handler to the service method this record
			// type uses; any other WbWsmethodType value falls through to an empty name.
			switch (method)
			{
				case WbWsmethodType.Create:
					return "CreateAssetAllocationList";
				case WbWsmethodType.Update:
					return "UpdateAssetAllocationList";
				case WbWsmethodType.Read:
					return "ReadAssetAllocationList";
				case WbWsmethodType.ReadByCode:
					return "ReadAssetAllocationListByCode";
				case WbWsmethodType.Delete:
					return "DeleteAssetAllocationList";
			}
			return "";
		}
        protected override TBrAssetAllocationList BuildInstance(string strKey)
        {
            // The key is stored as ListCode, so the keys the base handler passes in are list
            // codes.
            TBrAssetAllocationList info = new TBrAssetAllocationList();
            info.ListCode = strKey;
            return info;
        }
        protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
        {
            return false;
        }
        protected override TBrAssetAllocationList PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrAssetAllocationListFields fields)
        {
            // Lists the fields a refresh reads by filling slots 1 to 7 of an eight-element array;
            // the record returned alongside carries no filter values.
            BrAssetAllocationListField[] fies = new BrAssetAllocationListField[8];
            fies[1] = BrAssetAllocationListField.ParentClassCode;
            fies[2] = BrAssetAllocationListField.ClassCode;
            fies[3] = BrAssetAllocationListField.UnitTypeCode;
            fies[4] = BrAssetAllocationListField.AssetsTypeCode;
            fies[5] = BrAssetAllocationListField.MakeTime;
            fies[6] = BrAssetAllocationListField.EditTime;
            fies[7] = BrAssetAllocationListField.ListCode;
            fields = new TBrAssetAllocationListFields(fies);
            TBrAssetAllocationList info = new TBrAssetAllocationList();
            return info;
        }
        protected override void UpdatePoolContent(TBrAssetAllocationListSet infos, TBrAssetAllocationListFields fields, object interfix)
        { }
        protected override void RemovePoolContent(string[] keys)
        { }
        protected override string[] RegulateKeys(string[] source)
        {
            // Uses the same RegulateCodes helper as Fail, so both paths agree on how codes are
            // cleaned.
            return RegulateCodes(source);
        }
        /// <summary>
        /// <b>描述：</b>保存教室类型关联
        /// </summary>
        /// <param name="Term">学年学期</param>
        /// <param name="AssetType">资产类型</param>
        /// <param name="strBigClassCode">大类ID</param>
        /// <param name="strSmallClassCode">小类ID</param>
        /// <param name="infos">教室类型关联信息</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool Save(WbTermEnum Term, WbAssetType AssetType, string strBigClassCode, string strSmallClassCode, TBrAssetAllocationListSet infos)
        {
            // The class codes are only trimmed. Just Term, AssetType and infos are checked below,
            // so a blank class code is sent as an empty string.
            strBigClassCode = TCoStringAffair.TrimString(strBigClassCode);
            strSmallClassCode = TCoStringAffair.TrimString(strSmallClassCode);
            if (Term == WbTermEnum.Unknown || AssetType == WbAssetType.Unknown || infos == null)
            {
                this.ExceptionInfo = new ArgumentNullException();
                return false;
            }
            bool bFlag = false;
            // The criteria record carries the scope of the save: unit type fixed at 0, the asset
            // type as its integer value, and the two class codes. For example, a WbAssetType whose
            // value is 2 is sent as AssetsTypeCode 2.
            TBrAssetAllocationList info = new TBrAssetAllocationList();
            info.UnitTypeCode = new CoEnumerateInteger(0);
            info.AssetsTypeCode = new CoEnumerateInteger((int)AssetType);
            info.ParentClassCode = strBigClassCode;
            info.ClassCode = strSmallClassCode;
            try
            {
                // The service receives three strings in order: the term's integer value as text,
                // the criteria record as JSON and the rows as JSON. The reply is cast to bool, so
                // a reply that is not a boolean throws, is caught below, and leaves false.
                bFlag = (bool)TBoHttpService.
                    CallMethod(WebServiceUrl, WebServiceClass, "SaveAssetAllocationList",
                    new object[] { ((int)Term).ToString(), info.ExportJsonString(), infos.ExportJsonString() });
            }
            catch (Exception ex)
            {
                // The failure is recorded instead of thrown; bFlag stays false.
                this.ExceptionInfo = ex;
            }
            return bFlag;
        }
        /// <summary>
        /// <b>描述：</b>批量作废教室类型关联
        /// </summary>
        /// <param name="Codes">教室类型关联编码集</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool Fail(string[] Codes)
        {
            if (Codes == null)
            {
                this.ExceptionInfo = new ArgumentNullException();
                return false;
            }
            // If no usable code remains after cleaning, the call counts as a success and the
            // service is never contacted.
            string[] strCodes = RegulateCodes(Codes);
            if (strCodes.Length == 0)
                return true;
            bool bFlag = false;
            // All codes travel as one JSON array string, the single argument of the batch service
            // method.
            string strJson = TCoJsonHelper.JsonStringArrayToString(strCodes, false);
            try
            {
                bFlag = (bool)TBoHttpService.
                    CallMethod(WebServiceUrl, WebServiceClass, "BatchFillAssetAllocationList",
                    new object[] { strJson });
            }
            catch (Exception ex)
            {
                this.ExceptionInfo = ex;
            }
            return bFlag;
        }
        /// <summary>
        /// <b>描述：</b>作废教室类型关联
        /// </summary>
        /// <param name="strCode">教室类型关联编码</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool Fail(string strCode)
        {
            // A blank code trims to an empty string and is rejected. For example, "  A01 " becomes
            // "A01" and goes through the batch overload as a one-element array.
            strCode = TCoStringAffair.TrimString(strCode);
            if (strCode.Length == 0)
            {
                this.ExceptionInfo = new ArgumentNullException();
                return false;
            }
            return Fail(new string[] { strCode });
        }
	}
}
