/*
 * Client for a remote HTTP file-management service. Each public method packs its arguments, mostly
 * as JSON strings, and forwards them by remote method name through the inherited CallMethod, then
 * casts the returned object to the expected type. Query replies are decoded into record sets or a
 * TBoQueryResult, and request replies are parsed into TSoFileRequestFeedback. Many methods trim
 * and check codes first, returning false or null or throwing before any remote call is made. The
 * class keeps no state of its own; the scheme, address, virtual path and class name all go to the
 * base constructor.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoBusiness;
using Galnolor.CoBusiness.HttpService;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface;
using Galnolor.EpsInterface.FileUploadInfo;
using Galnolor.EpsInterface.StorageRecord;
using Galnolor.EpsInterface.FileChange;
namespace Galnolor.SoFileService
{
	#region FileManage客户端

	/// <summary>
	/// 文件管理服务接口客户端
	/// </summary>
	public class TSoFileManageService:TBoHsExchange
	{
		/// <summary>
		/// 文件管理服务虚拟路径
		/// </summary>
		private const string WSD_VIRTUALURL="/HttpService/FileManage.aspx";
		/// <summary>
		/// 文件管理服务类名
		/// </summary>
		private const string WSD_CLASSNAME="FileManage";
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="scheme">连接模式</param>
		public TSoFileManageService(BoHsScheme scheme,string strAddress):
			base(scheme,strAddress,WSD_VIRTUALURL,WSD_CLASSNAME)
		{
		}
		/// <summary>
		/// 构造函数
		/// </summary>
		public TSoFileManageService(string strAddress):
			base(BoHsScheme.Http,strAddress,WSD_VIRTUALURL,WSD_CLASSNAME)
		{
		}
		/// <summary>
		/// Null passes through unchanged; otherwise the codes are run through PickStrings with four
		/// true flags, and the resulting StringCollection is copied into a new array.
		/// ReadFileChangeInfoByCode applies this before encoding its codes.
		/// </summary>
		private string[] GetStringArray(string[] codes)
		{
			if(codes==null)return codes;
			System.Collections.Specialized.StringCollection set=TCoStringSetAffair.PickStrings(codes,true,true,true,true);
			System.Collections.Generic.List<string> list=new System.Collections.Generic.List<string>();
			for(int i=0;i<set.Count;i++)
			{
				list.Add(set[i]);
			}
			return list.ToArray();
		}

		public string GetVideoExt()
		{
			return (string)CallMethod("GetVideoExt");
		}
		public string GetVideoFormat()
		{
			return (string)CallMethod("GetVideoFormat");
		}
		/// <summary>
		/// 获取文件上传控件处理该类型文件的服务器名（将来可能有多个）
		/// </summary>
		/// <param name="nFileType">文件类型</param>
		/// <returns></returns>
		public string GetFileUploadServiceCode(int nFileType,int nUnitType,string strUnitCode)
		{
			// Wraps the single type in a one-element array, so both overloads send the same remote
			// call and the server always receives a type list.
			int[] types=new int[1];
			types[0]=nFileType;
			return this.GetFileUploadServiceCode(types,nUnitType,strUnitCode);
		}
		/// <summary>
		/// 获取文件上传控件处理该类型文件的服务器名（将来可能有多个）
		/// </summary>
		/// <param name="filetypes">文件类型</param>
		/// <returns></returns>
		public string GetFileUploadServiceCode(int[] filetypes,int nUnitType,string strUnitCode)
		{
			string strFileTypes=null;
			// A null array is sent as a null argument rather than as an encoded empty list.
			if(filetypes!=null)
			{
				strFileTypes=JSON.JsonEncode(TCoJsonHelper.JsonIntegerArrayToElement(filetypes,false));
			}
			return (string)CallMethod("GetFileUploadServiceCode",strFileTypes,nUnitType,strUnitCode);
		}
		/// <summary>
		/// 获取文件上传控件实例化参数（Url）
		/// </summary>
		/// <returns></returns>
		public string GetFileUploadControlInitInfo(string strUserToken,int nFileType,int nUnitType,string strUnitCode)
		{
			// Same one-element wrapping as GetFileUploadServiceCode, with the user token passed
			// through.
			int[] types=new int[1];
			types[0]=nFileType;
			return this.GetFileUploadControlInitInfo(strUserToken,types,nUnitType,strUnitCode);
		}
		/// <summary>
		/// 获取文件上传控件实例化参数（Url）
		/// </summary>
		/// <returns></returns>
		public string GetFileUploadControlInitInfo(string strUserToken,int[] filetypes,int nUnitType,string strUnitCode)
		{
			string strFileTypes=null;
			if(filetypes!=null)
			{
				strFileTypes=JSON.JsonEncode(TCoJsonHelper.JsonIntegerArrayToElement(filetypes,false));
			}
			return (string)CallMethod("GetFileUploadControlInitInfo",strUserToken,strFileTypes,nUnitType,strUnitCode);
		}
		/// <summary>
		/// 保存文件上传信息
		/// </summary>
		/// <param name="info"></param>
		/// <returns></returns>
		public bool SaveFileUploadInfo(TBrFileUploadInfo info)
		{
			// A null info returns false without any remote call; otherwise it is sent as a
			// one-item set through the set overload.
			if(info==null)return false;
			TBrFileUploadInfoSet infoset=new TBrFileUploadInfoSet();
			infoset.Add(info);
			return SaveFileUploadInfo(infoset);
		}
		/// <summary>
		/// 保存文件上传信息
		/// </summary>
		/// <param name="infos"></param>
		/// <returns></returns>
		public bool SaveFileUploadInfo(TBrFileUploadInfoSet infos)
		{
			// The whole set goes in one call as a single JSON string, and the remote boolean reply
			// is unboxed directly.
			if(infos==null)return false;
			string strJson=infos.ExportJsonString();
			return (bool)CallMethod("SaveFileUploadInfo",strJson);
		}
		public bool CreateFileUploadInfo(TBrFileUploadInfo info)
		{
			// ExportJsonString is called with no null check, so the caller must pass a non-null
			// info.
			string strInfoJson=info.ExportJsonString();
			return (bool)CallMethod("CreateFileUploadInfo",strInfoJson);
		}
		/// <summary>
		/// 查询文件上传信息
		/// </summary>
		/// <param name="info">查询条件</param>
		/// <param name="fields">要提取的字段</param>
		/// <returns></returns>
		public TBrFileUploadInfoSet ReadFileUploadInfo(TBrFileUploadInfo info,TBrFileUploadInfoFields fields
			,TBrFileUploadInfoOrders orders,TCoPageObject page)
		{
			string strInfoJson=null;
			string strFieldsJson=null;
			string strOrdersJson=null;
			string strPageJson=null;
			// Each null argument is sent as null, not as an empty string, which is the opposite
			// convention to the file-change methods below.
			if(info!=null)strInfoJson=info.ExportJsonString();
			if(fields!=null)strFieldsJson=fields.ExportJsonString();
			if(orders!=null)strOrdersJson=orders.ExportJsonString();
			if(page!=null)strPageJson=page.Json();
			string json=(string)CallMethod("ReadFileUploadInfo",strInfoJson,strFieldsJson,strOrdersJson,strPageJson);
			// A null reply gives null; otherwise the reply is a query-result wrapper and only its
			// DatumList is returned, so the total count is dropped.
			if(json==null)return null;
			TBoQueryResult<TBrFileUploadInfo,TBrFileUploadInfoSet> queryResult
				=new TBoQueryResult<TBrFileUploadInfo,TBrFileUploadInfoSet>();
			queryResult.ImportJsonString(json);
			return queryResult.DatumList;
		}
		/// <summary>
		/// 根据文件编号查询文件上传信息
		/// </summary>
		/// <param name="codes">文件编号集</param>
		/// <param name="fields">要提取的字段</param>
		/// <returns></returns>
		public TBrFileUploadInfoSet ReadFileUploadInfoByCode(string[] codes,TBrFileUploadInfoFields fields)
		{
			string strCodesJson=null;
			string strFieldsJson=null;
			// Codes are encoded with the true flag, while ReferenceFiles and UnreferenceFiles use
			// false for their identifiers.
			if(codes!=null)strCodesJson=TCoJsonHelper.JsonStringArrayToString(codes,true);
			if(fields!=null)strFieldsJson=fields.ExportJsonString();
			string json=(string)CallMethod("ReadFileUploadInfoByCode",strCodesJson,strFieldsJson);
			if(json==null)return null;
			TBoQueryResult<TBrFileUploadInfo,TBrFileUploadInfoSet> queryResult
				=new TBoQueryResult<TBrFileUploadInfo,TBrFileUploadInfoSet>();
			queryResult.ImportJsonString(json);
			return queryResult.DatumList;
		}
		/// <summary>
		/// 根据文档编号查询文档AutoID
		/// </summary>
		/// <param name="strCode">文档编号</param>
		/// <returns>
		/// 返回查询的AutoID  如果为-1则出错 为0则没有查到
		/// </returns>
		public long ReadFileAutoId(string strCode)
		{
			// An empty code after trimming throws a plain Exception, and no remote call is made.
			strCode = TCoStringAffair.TrimString(strCode);
			if (strCode.Length == 0) throw new Exception();
			// Only the AutoId field is requested, which keeps the reply small.
			TBrFileUploadInfoFields Fields = new TBrFileUploadInfoFields();
			Fields.Add(BrFileUploadInfoField.AutoId);
			string strCodesJson = TCoJsonHelper.JsonStringArrayToString(new string[] { strCode }, true);
			string Respon = (string)CallMethod("ReadFileUploadInfoByCode", strCodesJson, Fields.ExportJsonString());
			// Return codes: -1 when the remote call gives null, 0 when no record matches,
			// otherwise the first record's AutoId. For example, a code matching one record with
			// AutoId 57 returns 57.
			if (Respon == null) return (-1);
			TBoQueryResult<TBrFileUploadInfo, TBrFileUploadInfoSet> queryResult = new TBoQueryResult<TBrFileUploadInfo, TBrFileUploadInfoSet>();
			queryResult.ImportJsonString(Respon);
			// RecordTotal is checked before indexing, so DatumList[0] is read only when at least
			// one record came back.
			if(queryResult.RecordTotal==0)return 0;
			return queryResult.DatumList[0].AutoId;
		}
		/// <summary>
		/// 更新文件上传信息
		/// </summary>
		/// <param name="info">要更新的文件上传信息</param>
		/// <param name="fields">要更新的字段</param>
		/// <returns></returns>
		public bool UpdateFileUploadInfo(TBrFileUploadInfo info,TBrFileUploadInfoFields fields)
		{
			string strInfoJson=null;
			string strFieldsJson=null;
			if(info!=null)strInfoJson=info.ExportJsonString();
			if(fields!=null)strFieldsJson=fields.ExportJsonString();
			return (bool)CallMethod("UpdateFileUploadInfo",strInfoJson,strFieldsJson);
		}
		/// <summary>
		/// 删除单位信息集中指定的文件上传记录
		/// </summary>
		/// <param name="codes">文件编号</param>
		/// <returns></returns>
		public bool DeleteFileUploadInfo(string[] codes)
		{
			string strCodesJson=null;
			if(codes!=null)strCodesJson=TCoJsonHelper.JsonStringArrayToString(codes,true);
			return (bool)CallMethod("DeleteFileUploadInfo",strCodesJson);
		}
		public string GetChangeRegionVideo(long lAutoId, string strUnitCode)
		{
			// The unit code is trimmed before sending; the AutoId is passed as is.
			strUnitCode = TCoStringAffair.TrimString(strUnitCode);
			return (string)CallMethod("GetChangeRegionVideo",lAutoId, strUnitCode);
		}
		public string GetChangeOffice(long lAutoId, string strUnitCode)
		{
			strUnitCode = TCoStringAffair.TrimString(strUnitCode);
			return (string)CallMethod("GetChangeOffice", lAutoId, strUnitCode);
		}
		public bool SaveChangeState(string strFileCode, bool bResult)
		{
			return (bool)CallMethod("SaveChangeState", strFileCode, bResult);
		}
		/// <summary>
		/// 请求文件上传
		/// </summary>
		/// <param name="strUserToken"></param>
		/// <param name="nFileType"></param>
		/// <param name="nUnitType"></param>
		/// <param name="strUnitCode"></param>
		/// <returns></returns>
		public TSoFileRequestFeedback RequestUpload(string strUserToken,
			int nFileType,int nUnitType,string strUnitCode)
		{
			// The reply is JSON for a request feedback; a null reply is returned as null rather
			// than as an empty feedback.
			string strJson=(string)CallMethod("RequestUpload",strUserToken,
				nFileType,nUnitType,strUnitCode);
			if(strJson!=null)
			{
				return TSoFileRequestFeedback.JsonParse(strJson);
			}
			return null;
		}
		/// <summary>
		/// 请求文件上传
		/// </summary>
		/// <param name="strUserToken"></param>
		/// <param name="nFileType"></param>
		/// <param name="nUnitType"></param>
		/// <param name="strUnitCode"></param>
		/// <param name="strFileCode"></param>
		/// <returns></returns>
		public TSoFileRequestFeedback RequestUploadByCode(string strUserToken,
			int nFileType,int nUnitType,string strUnitCode,string strFileCode)
		{
			// Same as RequestUpload, but with a file code supplied by the caller.
			string strJson=(string)CallMethod("RequestUploadByCode",strUserToken,
				nFileType,nUnitType,strUnitCode,strFileCode);
			if(strJson!=null)
			{
				return TSoFileRequestFeedback.JsonParse(strJson);
			}
			return null;
		}
		/// <summary>
		/// 请求文件书写
		/// </summary>
		/// <param name="nFileType"></param>
		/// <param name="nUnitType"></param>
		/// <param name="strUnitCode"></param>
		/// <returns></returns>
		public TSoFileRequestFeedback RequestWrite(
			int nFileType,int nUnitType,string strUnitCode)
		{
			// Unlike RequestUpload, no user token is sent.
			string strJson=(string)CallMethod("RequestWrite",
				nFileType,nUnitType,strUnitCode);
			if(strJson!=null)
			{
				return TSoFileRequestFeedback.JsonParse(strJson);
			}
			return null;
		}
		/// <summary>
		/// 请求文件书写
		/// </summary>
		/// <param name="nFileType"></param>
		/// <param name="nUnitType"></param>
		/// <param name="strUnitCode"></param>
		/// <param name="strFileCode"></param>
		/// <returns></returns>
		public TSoFileRequestFeedback RequestWriteByCode(
			int nFileType,int nUnitType,string strUnitCode,string strFileCode)
		{
			string strJson=(string)CallMethod("RequestWriteByCode",
				nFileType,nUnitType,strUnitCode,strFileCode);
			if(strJson!=null)
			{
				return TSoFileRequestFeedback.JsonParse(strJson);
			}
			return null;
		}
		/// <summary>
		/// 请求文件书写
		/// </summary>
		/// <param name="strFileCode"></param>
		/// <returns></returns>
		public TSoFileRequestFeedback RequestWriteByChange(string strFileCode)
		{
			// Only the file code is sent, and the reply is handled the same way as the other
			// request methods.
			string strJson=(string)CallMethod("RequestWriteByChange",strFileCode);
			if(strJson!=null)
			{
				return TSoFileRequestFeedback.JsonParse(strJson);
			}
			return null;
		}
		/// <summary>
		/// 判断是否允许下载
		/// </summary>
		/// <param name="strFileCode"></param>
		/// <returns></returns>
		public bool IsDownload(string strFileCode)
		{
			// An empty code after trimming answers false locally, without a remote call.
			strFileCode=TCoStringAffair.TrimString(strFileCode);
			if(strFileCode.Length==0)return false;
			return (bool)CallMethod("IsDownload",strFileCode);
		}
		/// <summary>
		/// 获取文件序号
		/// </summary>
		/// <param name="strServiceCode">文件服务标识码</param>
		/// <returns>文件序号</returns>
		public long GetFileIndex(string strServiceCode)
		{
			// The cast unboxes, so the remote reply must be a boxed long; a boxed int would raise
			// InvalidCastException.
			return (long)CallMethod("GetFileIndex",strServiceCode);
		}
		/// <summary>
		/// 获取文档存储信息
		/// </summary>
		/// <param name="strFileId">文件标识</param>
		/// <returns>如果失败则返回null</returns>
		public TSoFileStorageInfo GetFileStorageInfo(string strFileId)
		{
			// An empty identifier after trimming gives null without a remote call, matching the
			// null returned for a failed reply.
			strFileId=TCoStringAffair.TrimString(strFileId);
			if(strFileId.Length==0)return null;
			string strJson=(string)CallMethod("GetFileStorageInfo",strFileId);
			if(strJson!=null)
			{
				return TSoFileStorageInfo.JsonParse(strJson);
			}
			return null;
		}
		/// <summary>
		/// 注册文件信息
		/// </summary>
		/// <param name="strServiceCode">文件服务标识码</param>
		/// <param name="info">文件扩展信息</param>
		/// <returns></returns>
		public bool RegisterFile(string strServiceCode,TSoFileExtendInfo info)
		{
			// info is serialized with no null check, so it must be non-null.
			string strJson=info.Json();
			return (bool)CallMethod("RegisterFile"
				,strServiceCode,strJson);
		}
		/// <summary>
		/// 添加文件引用计数
		/// </summary>
		/// <param name="strFileId"></param>
		/// <returns></returns>
		public bool ReferenceFile(string strFileId)
		{
			return (bool)CallMethod("ReferenceFile",strFileId);
		}
		/// <summary>
		/// 增加文件引用计数
		/// </summary>
		/// <param name="fileIds">文件标识集</param>
		/// <returns></returns>
		public bool ReferenceFiles(string[] fileIds)
		{
			// The identifiers go in one call as a JSON array, encoded with the false flag.
			string strFileIds=TCoJsonHelper.JsonStringArrayToString(fileIds,false);
			return (bool)CallMethod("ReferenceFiles",strFileIds);
		}
		/// <summary>
		/// 减少文件引用计数
		/// </summary>
		/// <param name="strFileId"></param>
		/// <returns></returns>
		public bool UnreferenceFile(string strFileId)
		{
			return (bool)CallMethod("UnreferenceFile",strFileId);
		}
		/// <summary>
		/// 减少文件引用计数
		/// </summary>
		/// <param name="fileIds">文件标识集</param>
		/// <returns></returns>
		public bool UnreferenceFiles(string[] fileIds)
		{
			string strFileIds=TCoJsonHelper.JsonStringArrayToString(fileIds,false);
			return (bool)CallMethod("UnreferenceFiles",strFileIds);
		}
		public int GetZeroReferenceLife(int nFileType,int nUnitType,string strUnitCode)
		{
			// The reply is unboxed as an int, so the remote side must return exactly that type.
			return (int)CallMethod("GetZeroReferenceLife",nFileType,nUnitType,strUnitCode);
		}
		/// <summary>
		/// 创建文件修改信息
		/// </summary>
		/// <param name="info"></param>
		/// <returns></returns>
		public bool CreateFileChangeInfo(TBrFileChangeInfo info)
		{
			// A null info returns false without contacting the service.
			if(info==null)return false;
			return (bool)CallMethod("CreateFileChangeInfo"
				,info.ExportJsonString());
		}
		/// <summary>
		/// 读取指定条件的文件修改信息
		/// </summary>
		/// <param name="info">查询条件</param>
		/// <param name="fields">要提取的字段</param>
		/// <param name="orders">查询的附加条件</param>
		/// <param name="page">查询的页信息</param>
		public string ReadFileChangeInfo(string strServiceCode,TBrFileChangeInfo info,TBrFileChangeInfoFields fields
			,TBrFileChangeInfoOrders orders,TCoPageObject page)
		{
			// An empty service code returns null before anything is sent.
			strServiceCode=TCoStringAffair.TrimString(strServiceCode);
			if(strServiceCode.Length==0)return null;
			// Absent arguments are sent as empty strings, not null, and the reply is returned as
			// raw JSON without parsing.
			string strInfo="";
			string strFields="";
			string strOrders="";
			string strPage="";
			if(info!=null)strInfo=info.ExportJsonString();
			if(fields!=null)strFields=fields.ExportJsonString();
			if(orders!=null)strOrders=orders.ExportJsonString();
			if(page!=null)strPage=page.Json();
			return (string)CallMethod("ReadFileChangeInfo"
				,strServiceCode,strInfo,strFields,strOrders,strPage);
		}
		/// <summary>
		/// 根据文件编号查找文件修改信息集
		/// </summary>
		/// <param name="codes"></param>
		/// <param name="fields"></param>
		/// <returns></returns>
		public string ReadFileChangeInfoByCode(string[] codes,TBrFileChangeInfoFields fields)
		{
			// Codes are first normalized through GetStringArray; a null array stays null and is
			// then sent as an empty string.
			codes=GetStringArray(codes);
			string strCodes="";
			string strFields="";
			if(codes!=null)strCodes=TCoJsonHelper.JsonStringArrayToString(codes,true);
			if(fields!=null)strFields=fields.ExportJsonString();
			return (string)CallMethod("ReadFileChangeInfoByCode",strCodes,strFields);
		}
		/// <summary>
		/// 更新文件修改信息状态
		/// </summary>
		/// <param name="nState"></param>
		/// <returns></returns>
		public bool UpdateFileChangeInfoState(string strCode,int nState)
		{
			// Because && binds tighter than ||, this throws when the code is empty or when the
			// state is neither Success nor Failure. Code "A" with Success proceeds, while code "A"
			// with any other state throws.
			strCode=TCoStringAffair.TrimString(strCode);
			if(strCode.Length==0||nState!=(int)BrFileChangeInfoState.Success
				&&nState!=(int)BrFileChangeInfoState.Failure)
			{
				throw new Exception();
			}
			// Builds a record that carries only the file code and new state, and lists ChangeState
			// as the only field to update, then reuses the remote UpdateFileChangeInfo.
			TBrFileChangeInfo info=new TBrFileChangeInfo();
			info.FileCode=strCode;
			info.ChangeState=nState;
			TBrFileChangeInfoFields fields=new TBrFileChangeInfoFields();
			fields.Add(BrFileChangeInfoField.ChangeState);
			string strInfo=info.ExportJsonString();
			string strFields=fields.ExportJsonString();
			return (bool)CallMethod("UpdateFileChangeInfo",strInfo,strFields);
		}
		/// <summary>
		/// 更新文件修改信息
		/// </summary>
		/// <param name="info"></param>
		/// <param name="fields"></param>
		/// <returns></returns>
		public bool UpdateFileChangeInfo(TBrFileChangeInfo info,TBrFileChangeInfoFields fields)
		{
			// Null arguments become empty strings, the same convention as ReadFileChangeInfo.
			string strInfo="";
			string strFields="";
			if(info!=null)strInfo=info.ExportJsonString();
			if(fields!=null)strFields=fields.ExportJsonString();
			return (bool)CallMethod("UpdateFileChangeInfo",strInfo,strFields);
		}
		/// <summary>
		/// 删除文件修改信息
		/// </summary>
		/// <param name="code"></param>
		/// <returns></returns>
		public bool DeleteFileChangeInfo(string code)
		{
			return (bool)CallMethod("DeleteFileChangeInfo",code);
		}
		/// <summary>
		/// 读取文件存储信息
		/// </summary>
		/// <param name="strServiceCode"></param>
		/// <param name="info"></param>
		/// <param name="fields"></param>
		/// <returns></returns>
		public TBrStorageRecordSet ReadStorageRecordInfo(string strServiceCode,TBrStorageRecord info
			,TBrStorageRecordFields fields)
		{
			// An empty service code returns null locally.
			strServiceCode=TCoStringAffair.TrimString(strServiceCode);
			if(strServiceCode.Length==0)return null;
			string strInfo=null;
			string strFields=null;
			if(info!=null)strInfo=info.ExportJsonString();
			if(fields!=null)strFields=fields.ExportJsonString();
			string strJson=(string)CallMethod("ReadStorageRecordInfo"
				,strServiceCode,strInfo,strFields);
			if(strJson==null)return null;
			// The reply is imported straight into a record set rather than through a
			// TBoQueryResult wrapper, so it carries no total count.
			TBrStorageRecordSet set=new TBrStorageRecordSet();
			set.ImportJsonString(strJson);
			return set;
		}
		/// <summary>
		/// 是否提供在线查看
		/// </summary>
		/// <param name="strFileCode"></param>
		/// <returns></returns>
		public bool IsOnlineView(string strFileCode)
		{
			// An empty code after trimming answers false without calling the service.
			strFileCode=TCoStringAffair.TrimString(strFileCode);
			if(strFileCode.Length==0)return false;
			return (bool)CallMethod("IsOnlineView",strFileCode);
		}
		/// <summary>
		/// 获取在线查看地址
		/// </summary>
		/// <param name="strFileCode"></param>
		/// <returns></returns>
		public string GetOnlineViewURL(string strFileCode)
		{
			strFileCode=TCoStringAffair.TrimString(strFileCode);
			// An empty code gives null locally, the same value a null remote reply would give.
			if(strFileCode.Length==0)return null;
			return (string)CallMethod("GetOnlineViewURL",strFileCode);
		}
		public bool SaveClassWebVideoFiles(string strJsonInfo)
		{
			return (bool)CallMethod("SaveClassWebVideoFiles",strJsonInfo);
		}
	}

	#endregion
}
