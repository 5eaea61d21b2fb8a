/*
 * Provides a client proxy, TSoFileOnlineViewService, that forwards create, read, update and delete
 * calls for file change, convert file and storage record data to a remote HTTP service, along with
 * two extra calls. Each call turns its typed arguments into JSON strings, puts "" where an
 * argument is null, and hands the remote method name and an argument array to the inherited
 * CallMethod, then casts the result to bool or string. Code arrays go through GetStringArray
 * before being encoded. TSoFileMark keeps a build time and a file id in a two-slot TCoComposite
 * and packs them into one string and back. TSoFileLocation holds a file index and two cabin
 * strings with a Hashtable and JSON round trip, and the interfaces and enums that follow only
 * declare shapes and states.
 */
using System;
using System.Web;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Galnolor.CoCommon;
using Galnolor.CoCommon.Security;
using Galnolor.CoCommon.ForComponent;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForProcessor;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.CoBusiness.HttpService;
using Galnolor.EpsInterface;
using Galnolor.EpsInterface.FileChange;
using Galnolor.EpsInterface.ConvertFile;
using Galnolor.EpsInterface.StorageRecord;
namespace Galnolor.SoFileService
{
    /// <summary>
    /// 文件在线浏览服务
    /// </summary>
    public class TSoFileOnlineViewService : TBoHsExchange
    {

        /// <summary>
        /// Passed with WSD_CLASSNAME to the base constructor, which receives them together with the
        /// scheme and address; every instance of this proxy shares the same path.
        /// </summary>
        private const string WSD_VIRTUALURL = "/HttpService/FileOnlineView.aspx";

        /// <summary>
        /// The class name given to the base exchange; it is fixed so that both constructors target
        /// the same remote class.
        /// </summary>
        private const string WSD_CLASSNAME = "FileOnlineView";

        /// <summary>
        /// Lets the caller pick the scheme; the address is passed through unchanged to the base
        /// class.
        /// </summary>
        public TSoFileOnlineViewService(BoHsScheme scheme, string strAddress)
            : base(scheme, strAddress, WSD_VIRTUALURL, WSD_CLASSNAME)
        {

        }

        /// <summary>
        /// Shorthand for the other constructor with the scheme fixed to BoHsScheme.Http.
        /// </summary>
        public TSoFileOnlineViewService(string strAddress)
            : base(BoHsScheme.Http, strAddress, WSD_VIRTUALURL, WSD_CLASSNAME)
        {

        }

        /// <summary>
        /// 过滤空和重复的字符串
        /// </summary>
        /// <param name="codes">字符串数组</param>
        /// <returns>过滤后的字符串数组</returns>
        private string[] GetStringArray(string[] codes)
        {
            // Null is returned as is, so every caller must check for null before encoding the
            // codes.
            if (codes == null)
            {
                return codes;
            }

            // All four flags are passed as true, and what PickStrings does with them decides which
            // entries survive; this method only copies its output.
            StringCollection strColl = TCoStringSetAffair.PickStrings(codes, true, true, true, true);
            // The StringCollection is copied item by item into a list so that the callers receive
            // a plain string array in the same order.
            List<string> strList = new List<string>();
            for (int i = 0; i < strColl.Count; i++)
            {
                strList.Add(strColl[i]);
            }

            // For an input that keeps nothing, this returns an empty array rather than null, so
            // the callers still encode it and send it.
            return strList.ToArray();
        }

        #region TBrFileChangeInfo

        /// <summary>
        /// 文件更改信息追加
        /// </summary>
        /// <param name="info">文件更改信息</param>
        /// <returns>是否成功</returns>
        public bool CreateFileChangeInfo(
            TBrFileChangeInfo info)
        {
            // A null record is rejected here, without a remote call, and reported as a failed
            // create.
            if (info == null)
            {
                return false;
            }

            // The whole record is sent as one JSON string; CallMethod gets the remote method name
            // and a one-element argument array.
            string strFileChangeInfoJson = info.ExportJsonString();
            // The returned object is cast directly to bool, so the remote method must answer with
            // a boolean.
            return (bool)CallMethod("CreateFileChangeInfo",
                new object[] { strFileChangeInfoJson });
        }

        /// <summary>
        /// 按条件读取文件更改信息
        /// </summary>
        /// <param name="info">条件</param>
        /// <param name="fields">列控制</param>
        /// <param name="orders">排序控制</param>
        /// <param name="page">分页控制</param>
        /// <returns>文件更改信息集Json字符串</returns>
        public string ReadFileChangeInfo(
            TBrFileChangeInfo info,
            TBrFileChangeInfoFields fields,
            TBrFileChangeInfoOrders orders,
            TCoPageObject page)
        {
            // Every optional argument starts as "", so a null condition, column set, order or page
            // goes over the wire as an empty string rather than being left out, and the argument
            // array always has four entries in this order.
            string strFileChangeInfoJson = "";
            string strFileChangeInfoFields = "";
            string strFileChangeInfoOrders = "";
            string strPageObject = "";

            if (info != null)
            {
                strFileChangeInfoJson = info.ExportJsonString();
            }

            if (fields != null)
            {
                strFileChangeInfoFields = fields.ExportJsonString();
            }

            if (orders != null)
            {
                strFileChangeInfoOrders = orders.ExportJsonString();
            }

            if (page != null)
            {
                // The page object uses Json() rather than ExportJsonString, unlike the other three
                // arguments.
                strPageObject = page.Json();
            }

            // The result is passed back as the raw JSON string from the service; it is not parsed
            // here.
            return (string)CallMethod("ReadFileChangeInfo",
                new object[] { strFileChangeInfoJson, strFileChangeInfoFields, strFileChangeInfoOrders, strPageObject });
        }

        /// <summary>
        /// 按代码集读取文件更改信息
        /// </summary>
        /// <param name="codes">代码集</param>
        /// <param name="fields">列控制</param>
        /// <returns>文件更改信息集Json字符串</returns>
        public string ReadFileChangeInfoByCode(
            string[] codes, TBrFileChangeInfoFields fields)
        {
            // The codes are filtered first, so the remote side receives the list GetStringArray
            // returns, not the caller's raw array.
            codes = GetStringArray(codes);
            string strCodes = "";
            string strFileChangeInfoFields = "";

            // Only a null array from GetStringArray is left as ""; an empty array is still
            // encoded.
            if (codes != null)
            {
                // The second argument to JsonStringArrayToString is always true in this class.
                strCodes = TCoJsonHelper.JsonStringArrayToString(codes, true);
            }

            if (fields != null)
            {
                strFileChangeInfoFields = fields.ExportJsonString();
            }

            // Two arguments, in the order codes then fields, make up the remote call.
            return (string)CallMethod("ReadFileChangeInfoByCode",
                new object[] { strCodes, strFileChangeInfoFields });
        }

        /// <summary>
        /// 按条件修改文件更改信息
        /// </summary>
        /// <param name="info">文件更改信息</param>
        /// <param name="fields">列控制</param>
        /// <returns>是否成功</returns>
        public bool UpdateFileChangeInfo(
            TBrFileChangeInfo info, TBrFileChangeInfoFields fields)
        {
            // Unlike CreateFileChangeInfo, a null record here is not rejected locally; it is sent
            // as "" and the service decides the outcome.
            string strFileChangeInfoJson = "";
            string strFileChangeInfoFields = "";

            if (info != null)
            {
                strFileChangeInfoJson = info.ExportJsonString();
            }

            if (fields != null)
            {
                strFileChangeInfoFields = fields.ExportJsonString();
            }

            // The fields argument says which columns are updated, and it travels as its own JSON
            // string after the record.
            return (bool)CallMethod("UpdateFileChangeInfo",
                new object[] { strFileChangeInfoJson, strFileChangeInfoFields });
        }

        /// <summary>
        /// 按代码删除文件更改信息
        /// </summary>
        /// <param name="codes">代码集</param>
        /// <returns>是否成功</returns>
        public bool DeleteFileChangeInfo(string[] codes)
        {
            // Same filtering and encoding as ReadFileChangeInfoByCode; a null array ends up as ""
            // in the single argument.
            codes = GetStringArray(codes);
            string strCodes = "";

            if (codes != null)
            {
                strCodes = TCoJsonHelper.JsonStringArrayToString(codes, true);
            }

            // The delete result is the remote boolean, cast without a further check.
            return (bool)CallMethod("DeleteFileChangeInfo",
                new object[] { strCodes });
        }

        #endregion

        #region TBrConvertFileInfo

        /// <summary>
        /// 文件转换信息追加
        /// </summary>
        /// <param name="info">文件转换信息</param>
        /// <returns>是否成功</returns>
        public bool CreateConvertFileInfo(
            TBrConvertFile info)
        {
            // Mirrors CreateFileChangeInfo: a null convert file record fails locally with false.
            if (info == null)
            {
                return false;
            }

            // The TBrConvertFile record is exported to JSON and sent as the only argument.
            string strConvertFileJson = info.ExportJsonString();
            return (bool)CallMethod("CreateConvertFileInfo",
                new object[] { strConvertFileJson });
        }

        /// <summary>
        /// 按条件读取文件转换信息
        /// </summary>
        /// <param name="info">条件</param>
        /// <param name="fields">列控制</param>
        /// <param name="orders">排序控制</param>
        /// <param name="page">分页控制</param>
        /// <returns>文件转换信息集Json字符串</returns>
        public string ReadConvertFileInfo(
            TBrConvertFile info,
            TBrConvertFileFields fields,
            TBrConvertFileOrders orders,
            TCoPageObject page)
        {
            // Same four-argument layout as ReadFileChangeInfo, built from the convert file types.
            string strConvertFileJson = "";
            string strConvertFileFields = "";
            string strConvertFileOrders = "";
            string strPageObject = "";

            if (info != null)
            {
                strConvertFileJson = info.ExportJsonString();
            }

            if (fields != null)
            {
                strConvertFileFields = fields.ExportJsonString();
            }

            if (orders != null)
            {
                strConvertFileOrders = orders.ExportJsonString();
            }

            if (page != null)
            {
                strPageObject = page.Json();
            }

            // The service's JSON answer is returned unchanged.
            return (string)CallMethod("ReadConvertFileInfo",
                new object[] { strConvertFileJson, strConvertFileFields, strConvertFileOrders, strPageObject });
        }

        /// <summary>
        /// 按代码集读取文件转换信息
        /// </summary>
        /// <param name="codes">代码集</param>
        /// <param name="fields">列控制</param>
        /// <returns>文件转换信息集Json字符串</returns>
        public string ReadConvertFileInfoByCode(
            string[] codes, TBrConvertFileFields fields)
        {
            // Codes pass through GetStringArray before being encoded as a JSON array string.
            codes = GetStringArray(codes);
            string strCodes = "";
            string strConvertFileFields = "";

            if (codes != null)
            {
                strCodes = TCoJsonHelper.JsonStringArrayToString(codes, true);
            }

            if (fields != null)
            {
                strConvertFileFields = fields.ExportJsonString();
            }

            // Sent as codes then fields, as in the other by-code reads.
            return (string)CallMethod("ReadConvertFileInfoByCode",
                new object[] { strCodes, strConvertFileFields });
        }

        /// <summary>
        /// 按条件修改文件转换信息
        /// </summary>
        /// <param name="info">文件转换信息</param>
        /// <param name="fields">列控制</param>
        /// <returns>是否成功</returns>
        public bool UpdateConvertFileInfo(
            TBrConvertFile info, TBrConvertFileFields fields)
        {
            // Null record or null fields become "", so the call is always made.
            string strConvertFileJson = "";
            string strConvertFileFields = "";

            if (info != null)
            {
                strConvertFileJson = info.ExportJsonString();
            }

            if (fields != null)
            {
                strConvertFileFields = fields.ExportJsonString();
            }

            // The remote answer is cast to bool.
            return (bool)CallMethod("UpdateConvertFileInfo",
                new object[] { strConvertFileJson, strConvertFileFields });
        }

        /// <summary>
        /// 按代码删除文件转换信息
        /// </summary>
        /// <param name="codes">代码集</param>
        /// <returns>是否成功</returns>
        public bool DeleteConvertFileInfo(string[] codes)
        {
            // Filtering, then encoding, then a one-argument remote delete.
            codes = GetStringArray(codes);
            string strCodes = "";

            if (codes != null)
            {
                strCodes = TCoJsonHelper.JsonStringArrayToString(codes, true);
            }

            // An empty code list still produces a call, with whatever JSON the helper returns for
            // an empty array.
            return (bool)CallMethod("DeleteConvertFileInfo",
                new object[] { strCodes });
        }
        #endregion

        #region TBrStorageRecordInfo

        /// <summary>
        /// 存储记录信息追加
        /// </summary>
        /// <param name="info">存储记录信息</param>
        /// <returns>是否成功</returns>
        public bool CreateStorageRecordInfo(
            TBrStorageRecord info)
        {
            // Null storage records are refused here and return false without a remote call.
            if (info == null)
            {
                return false;
            }

            string strStorageRecordJson = info.ExportJsonString();
            // The exported JSON of the record is the only argument.
            return (bool)CallMethod("CreateStorageRecordInfo",
                new object[] { strStorageRecordJson });
        }

        /// <summary>
        /// 按条件读取存储记录信息
        /// </summary>
        /// <param name="info">条件</param>
        /// <param name="fields">列控制</param>
        /// <param name="orders">排序控制</param>
        /// <param name="page">分页控制</param>
        /// <returns>存储记录信息集Json字符串</returns>
        public string ReadStorageRecordInfo(
            TBrStorageRecord info,
            TBrStorageRecordFields fields,
            TBrStorageRecordOrders orders,
            TCoPageObject page)
        {
            // Four strings default to "", then each non-null argument overwrites its slot before
            // the call.
            string strStorageRecordJson = "";
            string strStorageRecordFields = "";
            string strStorageRecordOrders = "";
            string strPageObject = "";

            if (info != null)
            {
                strStorageRecordJson = info.ExportJsonString();
            }

            if (fields != null)
            {
                strStorageRecordFields = fields.ExportJsonString();
            }

            if (orders != null)
            {
                strStorageRecordOrders = orders.ExportJsonString();
            }

            if (page != null)
            {
                strPageObject = page.Json();
            }

            // Returns the JSON text from the service as it stands.
            return (string)CallMethod("ReadStorageRecordInfo",
                new object[] { strStorageRecordJson, strStorageRecordFields, strStorageRecordOrders, strPageObject });
        }

        /// <summary>
        /// 按代码集读取存储记录信息
        /// </summary>
        /// <param name="codes">代码集</param>
        /// <param name="fields">列控制</param>
        /// <returns>存储记录信息集Json字符串</returns>
        public string ReadStorageRecordInfoByCode(
            string[] codes, TBrStorageRecordFields fields)
        {
            // Codes are filtered and encoded as in the other by-code methods.
            codes = GetStringArray(codes);
            string strCodes = "";
            string strStorageRecordFields = "";

            if (codes != null)
            {
                strCodes = TCoJsonHelper.JsonStringArrayToString(codes, true);
            }

            if (fields != null)
            {
                strStorageRecordFields = fields.ExportJsonString();
            }

            // Arguments go in the order codes, then fields.
            return (string)CallMethod("ReadStorageRecordInfoByCode",
                new object[] { strCodes, strStorageRecordFields });
        }

        /// <summary>
        /// 按条件修改存储记录信息
        /// </summary>
        /// <param name="info">存储记录信息</param>
        /// <param name="fields">列控制</param>
        /// <returns>是否成功</returns>
        public bool UpdateStorageRecordInfo(
            TBrStorageRecord info, TBrStorageRecordFields fields)
        {
            // Either argument may be null and is sent as "".
            string strStorageRecordJson = "";
            string strStorageRecordFields = "";

            if (info != null)
            {
                strStorageRecordJson = info.ExportJsonString();
            }

            if (fields != null)
            {
                strStorageRecordFields = fields.ExportJsonString();
            }

            // The boolean result comes from the service.
            return (bool)CallMethod("UpdateStorageRecordInfo",
                new object[] { strStorageRecordJson, strStorageRecordFields });
        }

        /// <summary>
        /// 按代码删除存储记录信息
        /// </summary>
        /// <param name="codes">代码集</param>
        /// <returns>是否成功</returns>
        public bool DeleteStorageRecordInfo(string[] codes)
        {
            // A null array from GetStringArray leaves the argument as "".
            codes = GetStringArray(codes);
            string strCodes = "";

            if (codes != null)
            {
                strCodes = TCoJsonHelper.JsonStringArrayToString(codes, true);
            }

            // Single-argument delete; the result is cast to bool.
            return (bool)CallMethod("DeleteStorageRecordInfo",
                new object[] { strCodes });
        }
        #endregion

        #region 附加服务

        /// <summary>
        /// 是否为文件在线浏览
        /// </summary>
        /// <param name="code">文件编码</param>
        /// <returns></returns>
        public bool IsOnlineView(string code)
        {
            // The code is passed as it is: it is not trimmed, filtered or checked for null before
            // the call.
            return (bool)CallMethod("IsOnlineView",
                new object[] { code });

        }

        /// <summary>
        /// 保存云班课的视频url文件
        /// </summary>
        /// <param name="strJsonInfo">状态对象值</param>
        /// <returns>是否成功</returns>
        public bool SaveClassWebVideoFiles(
            string strJsonInfo)
        {
            // The JSON text is forwarded unchanged; this method neither builds nor checks it.
            return (bool)CallMethod("SaveClassWebVideoFiles",
                new object[] { strJsonInfo });
        }

        #endregion
    }

    /// <summary>
    /// 标识对象
    /// </summary>
    [Serializable]
    public class TSoFileMark
    {
        /// <summary>
        /// Slot indexes into m_Composite: slot 0 holds the build time ticks as a decimal string and
        /// slot 1 holds the file id.
        /// </summary>
        private const int ITEM_BUILDTIME = 0;
        private const int ITEM_FILEID = 1;
        /// <summary>
        /// The number of slots; FromComposeString rejects any parsed composite whose count differs
        /// from this.
        /// </summary>
        private const int ITEMCOUNT = 2;

        // 标识生成时间
        private DateTime m_dtBuildTime;
        // 标识集合对象
        private TCoComposite m_Composite;

        /// <summary>
        /// 构造
        /// </summary>
        public TSoFileMark()
        {
            // A new mark takes the current local time; Parse and FromComposeString overwrite it on
            // success.
            m_dtBuildTime = DateTime.Now;
            m_Composite = new TCoComposite();
            // Both slots are filled with "" first so that the index assignments below refer to
            // existing entries.
            for (int i = 0; i < ITEMCOUNT; i++)
            {
                m_Composite.Add("");
            }
            // The ticks string is kept in step with m_dtBuildTime; for example, a build time of
            // new DateTime(1) stores "1" in slot 0.
            m_Composite[ITEM_BUILDTIME] = m_dtBuildTime.Ticks.ToString();
        }

        /// <summary>
        /// 标识生成时间
        /// </summary>
        public DateTime BuildTime
        {
            get { return m_dtBuildTime; }
            set
            {
                // Setting the time also rewrites slot 0, so the packed string always matches
                // BuildTime.
                m_dtBuildTime = value;
                m_Composite[ITEM_BUILDTIME] = m_dtBuildTime.Ticks.ToString();
            }
        }

        /// <summary>
        /// 文件ID
        /// </summary>
        public string FileId
        {
            // The id is read straight from slot 1, which holds "" until it is set.
            get { return m_Composite[ITEM_FILEID]; }
            // Values are passed through TrimString before they are stored.
            set { m_Composite[ITEM_FILEID] = TCoStringAffair.TrimString(value); }
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="strComposite">序列化字符串</param>
        /// <returns>标识对象</returns>
        public static TSoFileMark Parse(
            string strComposite)
        {
            // A fresh mark is created so that a failed parse never returns a half-filled object;
            // on failure the caller gets null.
            TSoFileMark filemark = new TSoFileMark();
            if (filemark.FromComposeString(strComposite))
            {
                return filemark;
            }

            return null;
        }

        /// <summary>
        /// 序列化
        /// </summary>
        /// <returns>序列化字符串</returns>
        public string ToComposeString()
        {
            // The composite's own string form is passed through Confuse, and FromComposeString
            // expects that form and applies Unconfuse before parsing.
            return TCoObfuscator.Confuse(m_Composite.ToComposeString());
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="strComposite">序列化字符串</param>
        /// <returns>是否成功</returns>
        public bool FromComposeString(
            string strComposite)
        {
            // Every check below runs before any field is changed, so a false result leaves this
            // instance exactly as it was.
            if (strComposite == null)
            {
                return false;
            }

            // Unconfuse returning null counts as a failure.
            string strDec = TCoObfuscator.Unconfuse(strComposite);
            if (strDec == null)
            {
                return false;
            }

            TCoComposite composite = TCoComposite.Parse(strDec);
            // Exactly two items are required; for example, a composite with three items returns
            // false.
            if (composite == null || composite.Count != ITEMCOUNT)
            {
                return false;
            }
            long ticks;
            // Slot 0 must parse as a 64-bit integer; text such as "abc" fails TryParse and returns
            // false.
            bool bchk = Int64.TryParse(composite[0], out ticks);
            if (!bchk)
            {
                return false;
            }
            // The build time is rebuilt from the ticks, and the ticks string is written back from
            // it so that both stay consistent.
            m_dtBuildTime = new DateTime(ticks);
            m_Composite[ITEM_BUILDTIME] = m_dtBuildTime.Ticks.ToString();
            // The file id is copied as parsed, without the trimming that the FileId setter
            // applies.
            m_Composite[ITEM_FILEID] = composite[ITEM_FILEID];
            return true;
        }

        /// <summary>
        /// 序列化
        /// </summary>
        /// <param name="strFileId">文件ID</param>
        /// <returns>序列化字符串</returns>
        public static string ToComposeString(
            string strFileId)
        {
            // Builds a mark whose build time is now and whose file id has gone through the FileId
            // setter, then packs it.
            TSoFileMark filemark = new TSoFileMark();
            filemark.FileId = strFileId;
            return filemark.ToComposeString();
        }

    }

    /// <summary>
    /// 存储文件位置结构
    /// </summary>
    [Serializable]
    public class TSoFileLocation : ICloneable
    {
        // JSON元素键
        private const string JSON_FILEINDEX = "Index";
        /// <summary>
        /// These keys name the Hashtable entries and so the JSON members; JsonElement and
        /// JsonParseElement must use the same ones.
        /// </summary>
        private const string JSON_CABINCODE = "Cabin";
        private const string JSON_CABINROOT = "Root";

        // 文件编号
        private long m_lFileIndex;

        // 文件柜
        private string m_strCabinCode;

        // 文件柜根
        private string m_strCabinRoot;

        /// <summary>
        /// Defaults are index 0 and empty cabin strings, so the serializers never see null from a
        /// new instance.
        /// </summary>
        public TSoFileLocation()
        {
            m_lFileIndex = 0;
            m_strCabinCode = "";
            m_strCabinRoot = "";
        }

        /// <summary>
        /// Copies the three fields directly; Clone relies on this constructor.
        /// </summary>
        public TSoFileLocation(TSoFileLocation refer)
        {
            m_lFileIndex = refer.FileIndex;
            m_strCabinCode = refer.CabinCode;
            m_strCabinRoot = refer.CabinRoot;
        }

        /// <summary>
        /// 文件编号
        /// </summary>
        public long FileIndex
        {
            // The index is stored as given, with no range check.
            get { return m_lFileIndex; }
            set { m_lFileIndex = value; }
        }

        /// <summary>
        /// 文件柜
        /// </summary>
        public string CabinCode
        {
            get { return m_strCabinCode; }
            // Both cabin setters trim their input through TrimString.
            set { m_strCabinCode = TCoStringAffair.TrimString(value); }
        }

        /// <summary>
        /// 文件柜根
        /// </summary>
        public string CabinRoot
        {
            get { return m_strCabinRoot; }
            set { m_strCabinRoot = TCoStringAffair.TrimString(value); }
        }

        /// <summary>
        /// 序列化
        /// </summary>
        /// <returns>元素哈希表</returns>
        public Hashtable JsonElement()
        {
            // The index is written as a string, which is why JsonParseElement casts it back to
            // string and parses it.
            Hashtable element = new Hashtable();
            element[JSON_FILEINDEX] = m_lFileIndex.ToString();
            element[JSON_CABINCODE] = m_strCabinCode;
            element[JSON_CABINROOT] = m_strCabinRoot;
            return element;
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="element">元素哈希表</param>
        /// <returns>存储文件位置</returns>
        public static TSoFileLocation JsonParseElement(
            Hashtable element)
        {
            // Values pass through the property setters, so the cabin strings are trimmed again on
            // load.
            TSoFileLocation location = new TSoFileLocation();
            // The Index entry must be a numeric string; for example, "42" gives FileIndex 42.
            location.FileIndex = long.Parse((string)element[JSON_FILEINDEX]);
            location.CabinCode = (string)element[JSON_CABINCODE];
            location.CabinRoot = (string)element[JSON_CABINROOT];
            return location;
        }

        /// <summary>
        /// 序列化
        /// </summary>
        /// <returns>Json字符串</returns>
        public string Json()
        {
            // The Hashtable from JsonElement is encoded, so Json and JsonParse round-trip the same
            // three keys.
            return JSON.JsonEncode(JsonElement());
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="strJson">Json字符串</param>
        /// <returns>存储文件位置</returns>
        public static TSoFileLocation JsonParse(
            string strJson)
        {
            // The decoded JSON must be an object that casts to Hashtable before its elements are
            // read.
            return JsonParseElement((Hashtable)JSON.JsonDecode(strJson));
        }

        #region ICloneable 成员

        /// <summary>
        /// Virtual, so a subclass can return its own copy.
        /// </summary>
        public virtual object Clone()
        {
            // The copy shares the string instances, which is harmless because strings are
            // immutable.
            return new TSoFileLocation(this);
        }

        #endregion
    }

    /// <summary>
    /// Declares only a readable and writable EncryptKey string.
    /// </summary>
    public interface ISoFileExchange
    {
        /// <summary>
        /// 加密密钥
        /// </summary>
        string EncryptKey { get; set; }
    }

    /// <summary>
    /// 存储文件位置接口
    /// </summary>
    public interface ISoFilePosition 
    {
        /// <summary>
        /// 文件ID
        /// </summary>
        string FileId { get; }
        
        /// <summary>
        /// 文件编号
        /// </summary>
        long FileIndex { get; set; }

        /// <summary>
        /// 文件柜根
        /// </summary>
        string CabinRoot { get; set; }

        /// <summary>
        /// 文件类型
        /// </summary>
        int FileType { get; set; }
    }

    /// <summary>
    /// 文件柜状态枚举
    /// </summary>
    public enum SoFileCabinState
    {
        /// <summary>
        /// Unknown is -1, below the states that start at 0; Forbidden here is 2 because Full takes
        /// 1.
        /// </summary>
        Unknown = -1,
        Activity = 0,
        Full = 1,
        Forbidden = 2
    }

    /// <summary>
    /// 文件存取状态枚举
    /// </summary>
    public enum SoFileStorageState
    {
        /// <summary>
        /// Unlike SoFileCabinState, Forbidden is 1 here, so the two enums cannot be converted into
        /// each other by their numeric values.
        /// </summary>
        Unknown = -1,
        Activity = 0,
        Forbidden = 1
    }
}
