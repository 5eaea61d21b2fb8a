/*
 * Holds a logged-in platform user's code, name, token and unit details, filled from a JsonMap by
 * ConvertFromJSON. The method first checks that all seven expected keys exist, logging and
 * returning false at the first one missing, and only then reads the values. Reading happens inside
 * a try block, so a read that throws is logged and reported as false rather than passed on.
 */
using System;
using System.Linq;
using System.Text;
using Galnolor.Kernel.Data;
using Galnolor.BasicWrapper.Log;

namespace PostTrainingResourceClient.Model
{
    public class TPlatformUserInfo
    {
        private string _UserCode;
        public string UserCode
        {
            get { return _UserCode; }
            set { _UserCode = value; }
        }

        private string _UserName;
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        /// <summary>
        /// Token string read from the "usertoken" key and kept exactly as given.
        /// </summary>
        private string _UserToken;
        public string UserToken
        {
            get { return _UserToken; }
            set { _UserToken = value; }
        }

        /// <summary>
        /// Stays at the int default of 0 unless ConvertFromJSON reaches its unittype read.
        /// </summary>
        private int _UnitType;
        public int UnitType
        {
            get { return _UnitType; }
            set { _UnitType = value; }
        }

        private string _UnitCode;
        public string UnitCode
        {
            get { return _UnitCode; }
            set { _UnitCode= value; }
        }

        private string _UnitName;
        public string UnitName
        {
            get { return _UnitName; }
            set { _UnitName = value; }
        }

        private string _ShortName;
        public string ShortName
        {
            get { return _ShortName; }
            set { _ShortName = value; }
        }

        /// <summary>
        /// Returns true only when every key is present and every read succeeds, so callers should
        /// check the result before using the properties.
        /// </summary>
        public bool ConvertFromJSON(JsonMap data)
        {
            if (!data.Contains("usercode"))
            {
                TWbRecordLog.RecordException("没有usercode标识");
                return false;
            }
            if (!data.Contains("username"))
            {
                TWbRecordLog.RecordException("没有username标识");
                return false;
            }
            if (!data.Contains("usertoken"))
            {
                TWbRecordLog.RecordException("没有usertoken标识");
                return false;
            }
            if (!data.Contains("unittype"))
            {
                TWbRecordLog.RecordException("没有unittype标识");
                return false;
            }
            if (!data.Contains("unitcode"))
            {
                TWbRecordLog.RecordException("没有unitcode标识");
                return false;
            }
            if (!data.Contains("unitname"))
            {
                TWbRecordLog.RecordException("没有unitname标识");
                return false;
            }
            if (!data.Contains("shortname"))
            {
                TWbRecordLog.RecordException("没有shortname标识");
                return false;
            }
            // Assignments are not rolled back, so if a later read throws, properties set earlier
            // keep their new values while the method returns false.
            try
            {
                UserCode = data.GetString("usercode");
                UserName = data.GetString("username");
                UserToken= data.GetString("usertoken");
                // Unlike the other six keys, unittype is read through GetNumber and taken as an
                // int via IntValue.
                UnitType = data.GetNumber("unittype").IntValue;
                UnitCode = data.GetString("unitcode");
                UnitName = data.GetString("unitname");
                ShortName = data.GetString("shortname");
            }
            catch (Exception error)
            {
                TWbRecordLog.RecordException("TPlatformUserInfo转换失败", error);
                return false;
            }
            return true;
        }
    }
}
