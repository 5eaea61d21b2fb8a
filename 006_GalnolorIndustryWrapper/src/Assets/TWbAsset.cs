/*
 * Wraps a TWbAssetBase so callers can create, read, update and delete asset base records using
 * TWbAssetInfo, and adds batch check, submit and state-change calls made directly against the same
 * web service. Calls that take a TWbAssetInfo convert it with ConversionTo before delegating, and
 * reads map results back with ConversionFrom. Batch calls trim the codes, serialize them to a JSON
 * array and invoke a named service method through TBoHttpService. Failures are not thrown: each
 * method stores an exception in the base wrapper's ExceptionInfo and returns false or null, so
 * callers check the return value and then read ExceptionInfo.
 */
using System;
using System.Collections.Generic;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.CoBusiness.HttpService;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.AssetBaseInfo;
namespace Galnolor.IndustryWrapper.Assets
{
	/// <summary>
	/// 功能：Web服务包装器，资产基本信息包装器 （ WEB服务 ）
	/// 描述：
	/// 实现资产基本信息的操作
	/// </summary>
	public class TWbAsset
	{
        #region 构造函数

		/// <summary>
		/// Holds the URL, class and validity; every operation here goes through it or through its
		/// WebServiceUrl and WebServiceClass.
		/// </summary>
		private TWbAssetBase m_AssetBase;
		public TWbAsset(string webserviceurl, string webserviceclass, int validity)
		{
			m_AssetBase = new TWbAssetBase(webserviceurl, webserviceclass, validity);
		}
		
		#endregion
		
		#region 属性

		/// <summary>
		/// Reads and writes the base wrapper's slot, so errors raised here and inside TWbAssetBase
		/// land in one place, and the last failure overwrites earlier ones.
		/// </summary>
		public Exception ExceptionInfo
		{
			get { return m_AssetBase.ExceptionInfo; }
			set { m_AssetBase.ExceptionInfo = value; }
		}
        #endregion

		#region 成员方法

		#region 创建
		/// <summary>
		/// Adds AssetsName to the field list only if it is absent, so it is never duplicated; a
		/// null list is passed back as null.
		/// </summary>
		private TBrAssetBaseInfoFields UpdateFields(TBrAssetBaseInfoFields fields)
		{
            if(fields == null)
				return null;
			if(fields.IndexOf(BrAssetBaseInfoField.AssetsName)==-1)
				fields.Add(BrAssetBaseInfoField.AssetsName);
			return fields;
		}
		#endregion
		
        #region 工具
		/// <summary>
		/// Trims each code and drops any that are left empty, keeping the original order; for
		/// example, three codes of which one trims to nothing yield a two-element array. Batch
		/// methods rely on this so blank codes never reach the service.
		/// </summary>
		protected string[] RegulateCodes(string[] source)
		{
			List<string> newvct = new List<string>();
			for (int i = 0; i < source.Length; i++)
			{
				string tmp = TCoStringAffair.TrimString(source[i]);
				if (tmp.Length == 0)
				{
					continue;
				}
				newvct.Add(tmp);
			}
			return newvct.ToArray();
		}
		#endregion
		
        #region 创建
		public bool Create(TWbAssetInfo info)
		{
			if(info==null)
			{
				m_AssetBase.ExceptionInfo=new ArgumentNullException();
				return false;
			}
			// The null check above is needed because ConversionTo is an instance call on info.
			return m_AssetBase.Create(info.ConversionTo());
		}

		public bool BatchCreate(string strCode, int nStart, int nEnd, TWbAssetInfo info)
		{
		    if(info==null)
			{
				m_AssetBase.ExceptionInfo=new ArgumentNullException();
				return false;
			}
			// nStart and nEnd are passed through unchecked; what they mean is up to
			// TWbAssetBase.BatchCreate.
			return m_AssetBase.BatchCreate(strCode,nStart,nEnd,info.ConversionTo());
		}
		#endregion

        #region 修改
		public bool Update(TWbAssetInfo info, TBrAssetBaseInfoFields fields)
		{
			if(info==null)
			{
				m_AssetBase.ExceptionInfo = new ArgumentNullException();
				return false;
			}
			return m_AssetBase.Update(info.ConversionTo(),fields);
		}
		#endregion
		
		/// <summary>
		/// A null info reads with a null condition rather than failing. Rows are converted one by
		/// one, and a null set from the base becomes null here.
		/// </summary>
		public TWbAssetInfoSet Read(TWbAssetInfo info, TBrAssetBaseInfoFields fields, TBrAssetBaseInfoOrders orders, TCoPageObject page)
		{
			TBrAssetBaseInfo cond = null;
			if (info != null)
				cond = info.ConversionTo();
			
			TBrAssetBaseInfoSet datal = m_AssetBase.Read(cond, fields, orders, page);	
			if (datal == null)
				return null;

			TWbAssetInfoSet wbinfos = new TWbAssetInfoSet();
			for (int i = 0; i < datal.Count; i++)
			{
				wbinfos.Add(TWbAssetInfo.ConversionFrom(datal[i]));
			}
			return wbinfos;
		}
        #region 读取
		public TWbAssetInfoSet Read(string[] keys, TBrAssetBaseInfoFields fields)
		{
			if(keys==null)
			{
				m_AssetBase.ExceptionInfo=new ArgumentNullException();
				return null;
			}
			TBrAssetBaseInfoSet infos = m_AssetBase.Read(keys,fields);
			if(infos==null)
			   return null;
			TWbAssetInfoSet wbinfo = new TWbAssetInfoSet();
			for(int i=0;i<infos.Count;i++)
			{
				wbinfo.Add(TWbAssetInfo.ConversionFrom(infos[i]));
			}
			return wbinfo;
		}
		#endregion

		#region 读取
		/// <summary>
		/// Wraps the key in a one-element array. A failed read and a key with no match both give
		/// null, so ExceptionInfo is what tells them apart.
		/// </summary>
		public TWbAssetInfo Read(string key, TBrAssetBaseInfoFields fields)
		{
			TWbAssetInfoSet set = Read(new string[] { key }, fields);
			if (set == null || set.Count == 0)
				return null;
			return set[0];
		}
        #endregion

		#region 删除
		public bool Delete(string[] keys)
		{
			if(keys==null)
			{
				m_AssetBase.ExceptionInfo=new ArgumentNullException();
				return false;
			}
			return m_AssetBase.Delete(keys);
		}
		
		public bool Delete(string key)
		{
			return Delete(new string[]{key});
		}
		#endregion

		#region 批量______________________________________________________	
		#region 批量审批
		public bool Check(string[] Codes,string strUserCode,bool bResult)
		{
			strUserCode=TCoStringAffair.TrimString(strUserCode);
			// The user code is trimmed before this check, so a blank user code is rejected the
			// same way as a missing one.
			if(Codes==null||strUserCode.Length == 0)
			{
				m_AssetBase.ExceptionInfo=new ArgumentNullException();
				return false;
			}
			string[] strCodes=RegulateCodes(Codes);
			// An array holding only blank codes counts as success and makes no service call.
			if(strCodes.Length==0)
				return true;	
			
			bool bretval = false;
			string strPara1 = TCoJsonHelper.JsonStringArrayToString(strCodes,false);
			try
			{
				// The result is cast to bool inside the try, so a reply that is not a bool is also
				// caught and gives false with ExceptionInfo set.
				bretval = (bool)TBoHttpService.CallMethod(m_AssetBase.WebServiceUrl, m_AssetBase.WebServiceClass, "BatchCheckAssetBaseInfo", strPara1,strUserCode,bResult.ToString());
			}
			catch(Exception ex)
			{
				m_AssetBase.ExceptionInfo=ex;
			}
			return bretval;
		}
		
		public bool Check(string strCode,string strUserCode,bool bResult)
		{
			strCode=TCoStringAffair.TrimString(strCode);
			strUserCode=TCoStringAffair.TrimString(strUserCode);
			if(strCode.Length==0||strUserCode.Length==0)
			{
				m_AssetBase.ExceptionInfo=new ArgumentNullException();
				return false;
			}
			return Check(new string[]{strCode},strUserCode,bResult);
		}
		#endregion
		
		#region 批量提交
		public bool Submit(string[] Codes)
		{
			if(Codes==null)
			{
				m_AssetBase.ExceptionInfo=new ArgumentNullException();
				return false;
			}
			string[] strCodes=RegulateCodes(Codes);
			if(strCodes.Length==0)
				return true;	
			bool bretval = false;
			string strPara1 = TCoJsonHelper.JsonStringArrayToString(strCodes,false);
			try
			{
				bretval = (bool)TBoHttpService.CallMethod(m_AssetBase.WebServiceUrl, m_AssetBase.WebServiceClass, "BatchSubmitAssetBaseInfo", strPara1);
			}
			catch(Exception ex)
			{
				m_AssetBase.ExceptionInfo=ex;
			}
			return bretval;
		}
		
		public bool Submit(string strCode)
		{
			strCode=TCoStringAffair.TrimString(strCode);
			if(strCode.Length==0)
			{
				m_AssetBase.ExceptionInfo=new ArgumentNullException();
				return false;
			}
			return Submit(new string[]{strCode});
		}
		#endregion
	
		#region 批量检测状态与修改状态(暂不提供状态检测的接口)
		/// <summary>
		/// Reads only the AssetsState field for the code and compares it to the enum's integer
		/// value; a missing record gives false.
		/// </summary>
		public bool CheckState(string strCode, WbAssetState State)
		{
			strCode=TCoStringAffair.TrimString(strCode);
			if(strCode.Length==0||State == WbAssetState.Unknown)
			{
				m_AssetBase.ExceptionInfo=new ArgumentNullException();
				return false;
			}			
			TBrAssetBaseInfoFields fields = new TBrAssetBaseInfoFields();
			fields.Add(BrAssetBaseInfoField.AssetsState);
			
			TBrAssetBaseInfo info = m_AssetBase.Read(strCode, fields);
			if(info != null && info.AssetsState.Value == (int)State)
				return true;
			return false;
		}
		
		public bool UpdateState(string[] Codes, WbAssetState State)
		{
			if(Codes==null||State == WbAssetState.Unknown)
			{
				m_AssetBase.ExceptionInfo=new ArgumentNullException();
				return false;
			}
			string[] strCodes=RegulateCodes(Codes);
			if(strCodes.Length==0)
				return true;	
			
			bool bretval = false;
			string strPara1 = TCoJsonHelper.JsonStringArrayToString(strCodes,false);
			try
			{
				// The state is sent to the service as its integer value.
				bretval = (bool)TBoHttpService.CallMethod(m_AssetBase.WebServiceUrl, m_AssetBase.WebServiceClass, "BatchUpdateStateAssetBaseInfo", strPara1, (int)State);
			}
			catch(Exception ex)
			{
				m_AssetBase.ExceptionInfo=ex;
			}
			return bretval;
		}
		
		public bool UpdateState(string strCode, WbAssetState State)
		{
			strCode=TCoStringAffair.TrimString(strCode);
			if(strCode.Length==0||State == WbAssetState.Unknown)
			{
				m_AssetBase.ExceptionInfo=new ArgumentNullException();
				return false;
			}
			return UpdateState(new string[]{strCode}, State);
		}
		#endregion
		
		#endregion
        #endregion
	}
}
