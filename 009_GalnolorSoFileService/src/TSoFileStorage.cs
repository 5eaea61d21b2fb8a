/*
 * Describes one storage target by code, address and state, with the same JSON round trip and copy
 * pattern as TSoFileFeature. The service client sends Json() output to AddStorage and
 * UpdateStorage and rebuilds ReadStorage replies with JsonParse. IsIllegal reports whether the
 * code or the address is empty.
 */
using System;
using System.Web;
using System.Collections;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;

using Galnolor.CoBusiness.HttpService;

namespace Galnolor.SoFileService
{
    /// <summary>
    /// FileBalance - TSoFileStorage
    /// </summary>
    public class TSoFileStorage : ICloneable
    {
        #region JSON constants
        private const string JSON_STORAGECODE = "Code";
        private const string JSON_STORAGEADDRESS = "Address";
        private const string JSON_STORAGESTATE = "State";
        #endregion

        #region private field
        private string m_strStorageCode;
        private string m_strStorageAddress;
        private SoFileStorageState m_StorageState;
        #endregion

        #region constructor
        public TSoFileStorage()
        {
            m_strStorageCode = "";
            m_strStorageAddress = "";
            // A new storage has an empty code and address, so IsIllegal returns true until both
            // are set.
            m_StorageState = SoFileStorageState.Unknown;
        }

        public TSoFileStorage(TSoFileStorage refer)
        {
            m_strStorageCode = refer.StorageCode;
            m_strStorageAddress = refer.StorageAddress;
            m_StorageState = refer.StorageState;
        }
        #endregion

        #region public method
        #region Json
        public Hashtable JsonElement()
        {
            Hashtable element = new Hashtable();
            element.Add(JSON_STORAGECODE, m_strStorageCode);
            element.Add(JSON_STORAGEADDRESS, m_strStorageAddress);
            // The state is written as its integer value in text form, matching what
            // SetStorageState on the service sends.
            element.Add(JSON_STORAGESTATE, ((int)m_StorageState).ToString());
            return element;
        }

        public static TSoFileStorage JsonParseElement(Hashtable element)
        {
            TSoFileStorage storage = new TSoFileStorage();
            storage.StorageCode = (string)element[JSON_STORAGECODE];
            storage.StorageAddress = (string)element[JSON_STORAGEADDRESS];
            // The parsed integer is cast to SoFileStorageState without a range check, so a number
            // with no named member still converts; a missing State key makes int.Parse throw
            // ArgumentNullException.
            storage.StorageState = (SoFileStorageState)(int.Parse((string)element[JSON_STORAGESTATE]));
            return storage;
        }

        public string Json()
        {
            return JSON.JsonEncode(JsonElement());
        }

        public static TSoFileStorage JsonParse(string strJson)
        {
            return JsonParseElement((Hashtable)JSON.JsonDecode(strJson));
        }
        #endregion

        #region IsIllegal
        public bool IsIllegal()
        {
            // Illegal when either the code or the address is empty; the state is not checked, so
            // Unknown still counts as legal.
            return (m_strStorageCode.Length == 0 || m_strStorageAddress.Length == 0);
        }
        #endregion

        #region clone
        public virtual object Clone()
        {
            return new TSoFileStorage(this);
        }
        #endregion
        #endregion

        #region public property
        public string StorageCode
        {
            get { return m_strStorageCode; }
            // Parsed and assigned values both go through TCoStringAffair.TrimString, so the two
            // paths store code and address the same way.
            set { m_strStorageCode = TCoStringAffair.TrimString(value); }
        }

        public string StorageAddress
        {
            get { return m_strStorageAddress; }
            set { m_strStorageAddress = TCoStringAffair.TrimString(value); }
        }

        public SoFileStorageState StorageState
        {
            get { return m_StorageState; }
            set { m_StorageState = value; }
        }
        #endregion
    }
}
