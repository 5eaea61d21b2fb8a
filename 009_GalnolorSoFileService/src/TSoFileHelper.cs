namespace Galnolor.SoFileService
{
   using System.Web;

   /// <summary>
   /// File helper
   /// </summary>
   public class TSoFileHelper
   {
		/// <summary>
		/// Build file url
		/// </summary>
      /// <param name="strWebRootUrl">Web root url</param>
      /// <param name="strVirtualUrl">File Http service virtual url</param>
      /// <param name="strUserToken">User token</param>
      /// <param name="strDataKey">Erp data key</param>
		/// <param name="strFileId">File id</param>
		/// <returns>Returns the file url</returns>
      public static string BuildFileUrl(string strWebRootUrl, string strVirtualUrl,
         string strUserToken, string strDataKey, string strFileId)
		{
         // The query name "alrf" is the same text as TSoFileUrlParam.FILEMARK. The composed mark
         // is URL-encoded so it stays a single query value.
         string strUrl = strWebRootUrl + strVirtualUrl + "?alrf=" +
            HttpUtility.UrlEncode(TSoFileMark.ToComposeString(strFileId));
			return strUrl;
		}
   }
}
