namespace Galnolor.SoFileService
{
	using System;

   using Galnolor.CoBusiness;
   using Galnolor.CoBusiness.HttpService;

   /// <summary>
   /// File Storage Soap Service
   /// </summary>
   public class TSoFileStorageService : TBoHsExchange
   {
      /// <summary>
      /// This follows the same pattern as the directory service, pointed at the FileStorage
      /// endpoint.
      /// </summary>
      private const string WSD_VIRTUALURL = "/HttpService/FileStorage.aspx";
      private const string WSD_CLASSNAME = "FileStorage";
      /// <summary>
		/// Constructor
		/// </summary>
      /// <param name="scheme">HTTP type for Soap action</param>
		/// <param name="strAddress">Address</param>
		/// <exception cref="System.ArgumentException"></exception>
		/// <exception cref="System.ArgumentNullException"></exception>
      public TSoFileStorageService(BoHsScheme scheme, string strAddress)
			: base(scheme, strAddress, WSD_VIRTUALURL, WSD_CLASSNAME)
		{
		}
      /// <summary>
		/// Constructor
		/// </summary>
		/// <param name="strAddress">Address</param>
		/// <exception cref="System.ArgumentException"></exception>
		/// <exception cref="System.ArgumentNullException"></exception>
		public TSoFileStorageService(string strAddress)
         : base(BoHsScheme.Http, strAddress, WSD_VIRTUALURL, WSD_CLASSNAME)
		{
		}

		/// <summary>
		/// Start to write file
		/// </summary>
		/// <param name="strFileToken">File token</param>
		/// <param name="feature">A file feature</param>
		/// <returns>Return file mark string if the write started else null</returns>
		public string WriteStart(string strFileToken, TSoFileFeature feature)
		{
			// A write opens here, continues with WriteContent chunks and ends with WriteFinish,
			// and every call carries the same file token. A null return means the write did not
			// start.
			string strParam = feature.Json();
         object[] aParams = new object[2];
         aParams[0] = strFileToken;
         aParams[1] = strParam;
         return (string)CallMethod("WriteStart", aParams);
		}

		/// <summary>
		/// Write file content
		/// </summary>
		/// <param name="strFileToken">File token</param>
		/// <param name="lOffset">Offset</param>
		/// <param name="buffer">Buffer</param>
		/// <returns>Returns true if the request successful executed</returns>
		public bool WriteContent(string strFileToken, long lOffset, byte[] buffer)
		{
         object[] aParams = new object[3];
         aParams[0] = strFileToken;
         // lOffset is the file position of the buffer's first byte. With 65536-byte chunks the
         // offsets are 0, 65536, 131072 and so on.
         aParams[1] = lOffset;
         aParams[2] = buffer;
         return (bool)CallMethod("WriteContent", aParams);
		}

		/// <summary>
		/// Finish and close file
		/// </summary>
		/// <param name="strFileToken">File token</param>
		/// <param name="bTrash">If set true abandon the file.Ignore this argument in normal operations</param>
		/// <returns>Returns true if the request successful executed</returns>
		public bool WriteFinish(string strFileToken, bool bTrash)
		{
         object[] aParams = new object[2];
         aParams[0] = strFileToken;
         // Passing true abandons the file instead of keeping it.
         aParams[1] = bTrash;
         return (bool)CallMethod("WriteFinish", aParams);
		}
      /// <summary>
      /// 开始异构修改文件
      /// </summary>
      /// <param name="strFileToken">文件VID</param>
      /// <returns>异构修改文件路径</returns>
      public string WriteStartByChange(string strFileToken)
      {
         // The ByChange calls follow the same start, content, finish order for a modified file,
         // each keyed by the same token string.
         object[] aParams = new object[1];
         aParams[0] = strFileToken;
         return (string)CallMethod("WriteStartByChange", aParams);
      }
      /// <summary>
      /// 写入异构修改文件内容
      /// </summary>
      /// <param name="strFileToken">文件VID</param>
      /// <param name="lOffset">写入文件开始位置值</param>
      /// <param name="buffer">写入文件内容</param>
      /// <returns>成功返回true失败返回false</returns>
      public bool WriteContentByChange(string strFileToken, long lOffset, byte[] buffer)
      {
         object[] aParams = new object[3];
         aParams[0] = strFileToken;
         aParams[1] = lOffset;
         aParams[2] = buffer;
         return (bool)CallMethod("WriteContentByChange", aParams);
      }
      /// <summary>
      /// 写入异构修改文件完成
      /// </summary>
      /// <param name="strFileToken">文件VID</param>
      /// <returns>成功返回true失败返回false</returns>
      public bool WriteFinishByChange(string strFileToken)
      {
         object[] aParams = new object[1];
         aParams[0] = strFileToken;
         return (bool)CallMethod("WriteFinishByChange", aParams);
      }
   }
}
