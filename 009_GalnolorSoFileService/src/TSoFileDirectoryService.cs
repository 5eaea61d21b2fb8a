namespace Galnolor.SoFileService
{
   using System;

   using Galnolor.CoBusiness;
   using Galnolor.CoBusiness.HttpService;
   using Galnolor.CoCommon;
   using Galnolor.EpsInterface.FileUploadInfo;

   /// <summary>
   /// File Directory Soap Service
   /// </summary>
   public class TSoFileDirectoryService : TBoHsExchange
   {
      /// <summary>
      /// This path and class name, with the address given to a constructor, decide which remote
      /// endpoint every CallMethod call below reaches.
      /// </summary>
      private const string WSD_VIRTUALURL = "/HttpService/FileDirectory.aspx";
      private const string WSD_CLASSNAME = "FileDirectory";
      /// <summary>
		/// Constructor
		/// </summary>
      /// <param name="scheme">HTTP type for Soap action</param>
		/// <param name="strAddress">Address</param>
		/// <exception cref="System.ArgumentException"></exception>
		/// <exception cref="System.ArgumentNullException"></exception>
      public TSoFileDirectoryService(BoHsScheme scheme, string strAddress)
			: base(scheme, strAddress, WSD_VIRTUALURL, WSD_CLASSNAME)
		{
		}
      /// <summary>
		/// Constructor
		/// </summary>
		/// <param name="strAddress">Address</param>
		/// <exception cref="System.ArgumentException"></exception>
		/// <exception cref="System.ArgumentNullException"></exception>
      public TSoFileDirectoryService(string strAddress)
         : base(BoHsScheme.Http, strAddress, WSD_VIRTUALURL, WSD_CLASSNAME)
		{
		}
      /// <summary>
		/// 得到异构修改文件ID
		/// </summary>
      /// <param name="lAutoId">标识</param>
		/// <returns>文件ID</returns>
		public string GetChangeRegionVideo(long lAutoId)
		{
         // Each method packs its arguments into an object array in the order the remote operation
         // expects. It names the operation by the string passed to CallMethod, so changing that
         // string or the argument order breaks the call.
         object[] aParams = new object[1];
         aParams[0] = lAutoId;
			return (string)CallMethod("GetChangeRegionVideo", aParams);
		}

      /// <summary>
      /// 得到异构修改文件ID
      /// </summary>
      /// <param name="lAutoId">标识</param>
      /// <returns>文件ID</returns>
      public string GetChangeOffice(long lAutoId)
      {
         object[] aParams = new object[1];
         aParams[0] = lAutoId;
         return (string)CallMethod("GetChangeOffice", aParams);
      }

      /// <summary>
		/// 保存异构文件状态
		/// </summary>
      /// <param name="strFileCode">文件ID</param>
      /// <param name="bResult">结果</param>
      /// <returns>Succeed return true,Failed return false</returns>
		public bool SaveChangeState(string strFileCode,bool bResult)
		{
         object[] aParams = new object[2];
         aParams[0] = strFileCode;
         aParams[1] = bResult;
         // The unboxing cast needs a boxed bool in the reply. A null or any other type throws
         // instead of yielding false.
         return (bool)CallMethod("SaveChangeState", aParams);
		}

      /// <summary>
		/// 保存异构文件状态信息
		/// </summary>
		/// <param name="info">文件上传信息</param>
		/// <returns>Succeed return true,Failed return false</returns>
		public bool DoFileChangeInfo(TBrFileUploadInfo info)
		{
         object[] aParams = new object[1];
         // The info is sent as its exported JSON text, not as an object.
         aParams[0] = info.ExportJsonString();
         return (bool)CallMethod("DoFileChangeInfo", aParams);
		}

		/// <summary>
		/// 查阅最新文件编号（当前文件总计加一）
		/// </summary>
		/// <returns>Latest file index</returns>
		public long GetFileIndex()
		{
         // The reply must be a boxed long. An int reply would make this cast throw
         // InvalidCastException.
         return (long)CallMethod("GetFileIndex", new object[0]);
		}

		/// <summary>
		/// Acquire location for new file upload
		/// </summary>
		/// <param name="nFileSize">File size</param>
		/// <returns>Return null if error occurs</returns>
		public TSoFileLocation AcquireLocation(long nFileSize)
		{
			string strJson;
         object[] aParams = new object[1];
         aParams[0] = nFileSize;
         strJson = (string)CallMethod("AcquireLocation", aParams);
			// A null reply is passed on as null instead of being parsed, so the caller gets null
			// rather than an exception when no location comes back.
			if (strJson != null)
				return TSoFileLocation.JsonParse(strJson);
			else
				return null;
		}

		/// <summary>
		/// Acquire file storage information by file id
		/// </summary>
		/// <param name="strFileId">File id</param>
		/// <returns>Return null if error occurs</returns>
		public TSoFileStorageInfo GetFileStorageInfo(string strFileId)
		{
			string strJson;
         object[] aParams = new object[1];
         aParams[0] = strFileId;
         strJson = (string)CallMethod("GetFileStorageInfo", aParams);
			if (strJson != null)
				return TSoFileStorageInfo.JsonParse(strJson);
			else
				return null;
		}

		/// <summary>
      /// 归档文件
		/// </summary>
      /// <param name="info">文件扩展信息</param>
		/// <returns>Succeed return true,Failed return false</returns>
      public bool RegisterFile(TSoFileExtendInfo info)
		{
			// Because info is typed TSoFileExtendInfo, this Json call binds to that class's own
			// member. The "Key" entry is therefore part of the registered record.
			string strJson = info.Json();
         object[] aParams = new object[1];
         aParams[0] = strJson;
         return (bool)CallMethod("RegisterFile", aParams);
		}

		/// <summary>
		/// 增加单个文件引用
		/// </summary>
      /// <param name="strFileId">文件唯一编号</param>
		/// <returns>增加成功返回true否则返回false</returns>
		public bool ReferenceFile(string strFileId)
		{
         object[] aParams = new object[1];
         aParams[0] = strFileId;
         return (bool)CallMethod("ReferenceFile", aParams);
		}

		/// <summary>
		/// 批量增加文件引用
		/// </summary>
		/// <param name="fileIds">文件唯一编号列表</param>
		/// <returns>增加成功返回true否则返回false</returns>
      public bool ReferenceFiles(string[] fileIds)
		{
         // The id list travels as one JSON array string, so the remote call always gets a single
         // parameter whatever the number of ids.
         string strParam = TCoJsonHelper.JsonStringArrayToString(fileIds, false);
         object[] aParams = new object[1];
         aParams[0] = strParam;
         return (bool)CallMethod("ReferenceFiles", aParams);
		}

		/// <summary>
		/// 减少单个文件引用
		/// </summary>
      /// <param name="strFileId">文件唯一编号</param>
		/// <returns>减少成功返回true否则返回false</returns>
		public bool UnreferenceFile(string strFileId)
		{
         object[] aParams = new object[1];
         aParams[0] = strFileId;
         return (bool)CallMethod("UnreferenceFile", aParams);
		}

		/// <summary>
		/// 批量减少文件引用
		/// </summary>
      /// <param name="fileIds">文件唯一编号列表</param>
		/// <returns>减少成功返回true否则返回false</returns>
		public bool UnreferenceFiles(string[] fileIds)
		{
         string strParam = TCoJsonHelper.JsonStringArrayToString(fileIds, false);
         object[] aParams = new object[1];
         aParams[0] = strParam;
         return (bool)CallMethod("UnreferenceFiles", aParams);
		}

		/// <summary>
		/// 新增存储仓
		/// </summary>
		/// <param name="cabin">存储仓</param>
		/// <returns>新增成功返回true否则返回false</returns>
		public bool AddCabin(TSoFileCabin cabin)
		{
			// The cabin is sent as the JSON from TSoFileCabin.Json, with its numbers written as
			// strings.
			string strParam = cabin.Json();
         object[] aParams = new object[1];
         aParams[0] = strParam;
         return (bool)CallMethod("AddCabin", aParams);
		}

		/// <summary>
		/// 读取存储仓
		/// </summary>
		/// <param name="strCabinCode">存储仓名称</param>
		/// <returns>读取成功返回存储仓否则返回null</returns>
		public TSoFileCabin ReadCabin(string strCabinCode)
		{
			string strJson;
         object[] aParams = new object[1];
         aParams[0] = strCabinCode;
         strJson = (string)CallMethod("ReadCabin", aParams);
			if (strJson != null)
				return TSoFileCabin.JsonParse(strJson);
			else
				return null;
		}

		/// <summary>
		/// 读取存储仓集
		/// </summary>
		/// <returns>返回存储仓集</returns>
		public TSoFileCabins ReadCabins()
		{
         string strJson = (string)CallMethod("ReadCabins", new object[0]);
			return TSoFileCabins.JsonParse(strJson);
		}

		/// <summary>
		/// 更新存储仓
		/// </summary>
		/// <param name="cabin">存储仓</param>
		/// <returns>更新成功返回true否则返回false</returns>
		public bool UpdateCabin(TSoFileCabin cabin)
		{
			string strParam = cabin.Json();
         object[] aParams = new object[1];
         aParams[0] = strParam;
         return (bool)CallMethod("UpdateCabin", aParams);
		}

		/// <summary>
		/// 设置存储仓状态
		/// </summary>
		/// <param name="strCabinCode">存储仓名称</param>
		/// <param name="state">存储仓状态</param>
		/// <returns>设置成功返回true否则返回false</returns>
		public bool SetCabinState(string strCabinCode,SoFileCabinState state)
		{
         object[] aParams = new object[2];
         aParams[0] = strCabinCode;
         // The state travels as its integer value, so the numbers behind SoFileCabinState are part
         // of the wire format and must stay stable.
         aParams[1] = (int)state;
         return (bool)CallMethod("SetCabinState", aParams);
		}

		/// <summary>
		/// 修改存储仓当前大小
		/// </summary>
		/// <param name="strCabinCode">存储仓名称</param>
		/// <param name="lGrowth">成长值</param>
		/// <returns>修改成功返回true否则返回false</returns>
		public bool ReviseCabinCurrentSize(string strCabinCode,long lGrowth)
		{
         object[] aParams = new object[2];
         aParams[0] = strCabinCode;
         // lGrowth is sent as given, and its sign is not checked here.
         aParams[1] = lGrowth;
         return (bool)CallMethod("ReviseCabinCurrentSize", aParams);
		}

		/// <summary>
		/// 删除存储仓
		/// </summary>
		/// <param name="strCabinCode">存储仓名称</param>
		/// <returns>删除成功返回true否则返回false</returns>
		public bool DeleteCabin(string strCabinCode)
		{
         object[] aParams = new object[1];
         aParams[0] = strCabinCode;
         return (bool)CallMethod("DeleteCabin", aParams);
		}

		/// <summary>
		/// 删除存储仓
		/// </summary>
		/// <param name="cabinCodes">存储仓名称列表</param>
		/// <returns>删除成功返回true否则返回false</returns>
		public bool DeleteCabins(string[] cabinCodes)
		{
         // This uses the same single JSON array parameter as ReferenceFiles.
         string strParam = TCoJsonHelper.JsonStringArrayToString(cabinCodes, false);
         object[] aParams = new object[1];
         aParams[0] = strParam;
         return (bool)CallMethod("DeleteCabins", aParams);
		}

		/// <summary>
		/// 设置文件索引池大小
		/// </summary>
		/// <param name="nIndexSize">索引池大小</param>
		/// <returns>设置成功返回true否则返回false</returns>
		public bool SetIndexPoolSize(int nIndexSize)
		{
         object[] aParams = new object[1];
         // The size is sent as a boxed int, and GetIndexPoolSize expects a boxed int back.
         aParams[0] = nIndexSize;
         return (bool)CallMethod("SetIndexPoolSize", aParams);
		}

		/// <summary>
		/// 查阅文件索引池大小
		/// </summary>
		/// <returns>返回文件索引池大小</returns>
		public int GetIndexPoolSize()
		{
         return (int)CallMethod("GetIndexPoolSize", new object[0]);
		}

		/// <summary>
		/// 设置零引用文件存留时间
		/// </summary>
		/// <param name="nZeroLife">存留时间（单位秒）</param>
		/// <returns>设置成功返回true否则返回false</returns>
		public bool SetZeroReferenceLife(int nZeroLife)
		{
         // The life is in seconds, as the parameter docs state.
         object[] aParams = new object[1];
         aParams[0] = nZeroLife;
         return (bool)CallMethod("SetZeroReferenceLife", aParams);
		}

		/// <summary>
		/// 查阅零引用文件存留时间
		/// </summary>
		/// <returns>返回零引用文件存留时间（单位秒）</returns>
		public int GetZeroReferenceLife()
		{
         return (int)CallMethod("GetZeroReferenceLife", new object[0]);
		}

      /// <summary>
      /// 设置文件目录参数
      /// </summary>
      /// <param name="config">文件目录参数</param>
      /// <returns>设置成功返回true否则返回false</returns>
      public bool SetConfigure(TSoFileDirectoryConfig config)
      {
         // The configuration goes out as JSON text and comes back through
         // TSoFileDirectoryConfig.JsonParse.
         string strParam = config.Json();
         object[] aParams = new object[1];
         aParams[0] = strParam;
         return (bool)CallMethod("SetConfigure", aParams);
      }

      /// <summary>
      /// 查阅文件目录参数
      /// </summary>
      /// <returns>返回文件目录参数</returns>
      public TSoFileDirectoryConfig GetConfigure()
      {
         string strJson = (string)CallMethod("GetConfigure", new object[0]);
         return TSoFileDirectoryConfig.JsonParse(strJson);
      }
   }
}
