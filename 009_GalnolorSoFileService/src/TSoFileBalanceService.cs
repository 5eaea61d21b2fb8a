/*
 * Client proxy for a remote file-balance service. Each public method packs its arguments into an
 * object array and passes that array, with a method name, to the inherited CallMethod, then
 * converts the reply. Structured values cross the boundary as JSON text: they are built with
 * Json() on TSoFileStorage or TSoFileBalanceConfig and rebuilt with the matching JsonParse.
 * Replies typed as string are cast directly, so a null reply becomes null. Bool and int replies
 * are unboxed, so a null reply there throws NullReferenceException. The class keeps no state of
 * its own beyond what the base holds from the constructor, and it enforces no call order.
 */
using System.Web.SessionState;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness.HttpService;

namespace Galnolor.SoFileService
{
    /// <summary>
    /// SoFile Balance Service
    /// </summary>
    public class TSoFileBalanceService : TBoHsExchange
    {
        #region constant
        /// <summary>
        /// Both constructors hand these two constants to the base class, so every instance targets
        /// the same virtual path and class name and only scheme and address vary.
        /// </summary>
        private const string WSD_VIRTUALURL = "/HttpService/FileBalance.aspx";
        private const string WSD_CLASSNAME = "FileBalance";
        #endregion

        #region constructor
        /// <summary>
        /// Lets the caller choose the scheme; strAddress is passed on unchanged.
        /// </summary>
        public TSoFileBalanceService(BoHsScheme scheme, string strAddress)
            : base(scheme, strAddress, WSD_VIRTUALURL, WSD_CLASSNAME)
        {
        }

        /// <summary>
        /// Shortcut that fixes the scheme to BoHsScheme.Http.
        /// </summary>
        public TSoFileBalanceService(string strAddress)
            : base(BoHsScheme.Http, strAddress, WSD_VIRTUALURL, WSD_CLASSNAME)
        {
        }
        #endregion

        #region public method

        #region ExtractUploadRequest
        /// <summary>
        /// Sends the file token as the only parameter and returns the reply string as is; a null
        /// reply comes back as null, not an exception, because a reference cast of null is allowed.
        /// </summary>
        public string ExtractUploadRequest(string strFileToken)
        {
            const string METHOD = "ExtractUploadRequest";
            object[] paraPool = new object[]
            {
                strFileToken
            };
            string strUpload = (string)CallMethod(METHOD, paraPool);
            return strUpload;
        }
        #endregion

        #region RequestUpload
        public TSoFileRequestFeedback RequestUpload(string strUserToken)
        {
            const string METHOD = "RequestUpload";
            object[] paraPool = new object[]
            {
                strUserToken
            };
            string strFeedback = (string)CallMethod(METHOD, paraPool);
            // A null reply yields null instead of a parsed feedback, so callers have to check the
            // result before using it.
            if (strFeedback != null)
                return TSoFileRequestFeedback.JsonParse(strFeedback);
            else
                return null;
        }

        /// <summary>
        /// Same flow as RequestUpload, but the parameter array carries the user token first and the
        /// file id second, and that order is what the remote method receives.
        /// </summary>
        public TSoFileRequestFeedback RequestUploadByFileId(string strUserToken, string strFileId)
        {
            const string METHOD = "RequestUploadByFileId";
            object[] paraPool = new object[]
            {
                strUserToken,
                strFileId
            };
            string strFeedback = (string)CallMethod(METHOD, paraPool);
            if (strFeedback != null)
                return TSoFileRequestFeedback.JsonParse(strFeedback);
            else
                return null;
        }
        #endregion

        #region RequestWrite
        /// <summary>
        /// Methods with no arguments pass an empty array, not null.
        /// </summary>
        public TSoFileRequestFeedback RequestWrite()
        {
            string strFeedback = (string)CallMethod("RequestWrite", new object[0]);
            if (strFeedback != null)
                return TSoFileRequestFeedback.JsonParse(strFeedback);
            else
                return null;
        }

        public TSoFileRequestFeedback RequestWriteByFileId(string strFileId)
        {
            const string METHOD = "RequestWriteByFileId";
            object[] paraPool = new object[]
            {
                strFileId
            };
            string strFeedback = (string)CallMethod(METHOD, paraPool);
            if (strFeedback != null)
                return TSoFileRequestFeedback.JsonParse(strFeedback);
            else
                return null;
        }
        #endregion

        #region ApplyStorage
        /// <summary>
        /// Returns the raw reply string with no parsing; a null reply passes through.
        /// </summary>
        public string ApplyStorage()
        {
            return (string)CallMethod("ApplyStorage", new object[0]);
        }
        #endregion

        #region AddStorage
        public bool AddStorage(TSoFileStorage storage)
        {
            // Json() runs before the call, so a null storage throws NullReferenceException and
            // nothing is sent.
            string strStorage = storage.Json();
            const string METHOD = "AddStorage";
            object[] paraPool = new object[]
            {
                strStorage
            };
            // The reply is unboxed to bool: a null reply throws NullReferenceException and a reply
            // of another type throws InvalidCastException, so false only means the remote side
            // answered false.
            return (bool)CallMethod(METHOD, paraPool);
        }
        #endregion

        #region ReadStorage
        public TSoFileStorage ReadStorage(string strStorageCode)
        {
            const string METHOD = "ReadStorage";
            object[] paraPool = new object[]
            {
                strStorageCode
            };
            string strStorage = (string)CallMethod(METHOD, paraPool);
            if (strStorage != null)
                return TSoFileStorage.JsonParse(strStorage);
            else
                return null;
        }
        #endregion

        #region ReadStorages
        public TSoFileStorages ReadStorages()
        {
            string strStorages = (string)CallMethod("ReadStorages", new object[0]);
            // Unlike ReadStorage, the reply goes to TSoFileStorages.JsonParse without a null
            // check.
            return TSoFileStorages.JsonParse(strStorages);
        }
        #endregion

        #region UpdateStorage
        public bool UpdateStorage(TSoFileStorage storage)
        {
            string strStorage = storage.Json();
            const string METHOD = "UpdateStorage";
            object[] paraPool = new object[]
            {
                strStorage
            };
            return (bool)CallMethod(METHOD, paraPool);
        }
        #endregion

        #region SetStorageState
        /// <summary>
        /// The enum is sent as its integer value, the same form TSoFileStorage uses for its State
        /// field in JSON.
        /// </summary>
        public bool SetStorageState(string strStorageCode, SoFileStorageState state)
        {
            const string METHOD = "SetStorageState";
            object[] paraPool = new object[]
            {
                strStorageCode,
                (int)state
            };
            return (bool)CallMethod(METHOD, paraPool);
        }
        #endregion

        #region DeleteStorage
        public bool DeleteStorage(string strStorageCode)
        {
            const string METHOD = "DeleteStorage";
            object[] paraPool = new object[]
            {
                strStorageCode
            };
            return (bool)CallMethod(METHOD, paraPool);
        }
        #endregion

        #region DeleteStorages
        public bool DeleteStorages(string[] storageCodes)
        {
            // TCoJsonHelper turns the code array into one string, so the remote method receives a
            // single parameter.
            string strStorageCodes = TCoJsonHelper.JsonStringArrayToString(storageCodes, false);
            const string METHOD = "DeleteStorages";
            object[] paraPool = new object[]
            {
                strStorageCodes
            };
            return (bool)CallMethod(METHOD, paraPool);
        }
        #endregion

        #region SetUploadRequestLife
        /// <summary>
        /// nUreqLife is boxed and sent unchanged; no range check is made on this side.
        /// </summary>
        public bool SetUploadRequestLife(int nUreqLife)
        {
            const string METHOD = "SetUploadRequestLife";
            object[] paraPool = new object[]
            {
                nUreqLife
            };
            return (bool)CallMethod(METHOD, paraPool);
        }
        #endregion

        #region GetUploadRequestLife
        public int GetUploadRequestLife()
        {
            // Unboxed to int, so a null reply throws instead of giving zero.
            return (int)CallMethod("GetUploadRequestLife", new object[0]);
        }
        #endregion

        #region SetConfigure
        public bool SetConfigure(TSoFileBalanceConfig config)
        {
            // A null config throws here before any call is made.
            string strConfig = config.Json();
            const string METHOD = "SetConfigure";
            object[] paraPool = new object[]
            {
                strConfig
            };
            return (bool)CallMethod(METHOD, paraPool);
        }
        #endregion

        #region GetConfigure
        public TSoFileBalanceConfig GetConfigure()
        {
            string strConfig = (string)CallMethod("GetConfigure", new object[0]);
            // The reply is parsed without a null check, as in ReadStorages.
            return TSoFileBalanceConfig.JsonParse(strConfig);
        }
        #endregion

        #endregion
    }
}
