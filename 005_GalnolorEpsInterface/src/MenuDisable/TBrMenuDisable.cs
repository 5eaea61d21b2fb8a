/*
 * Holds one menu-disable record: a menu code, a disable date, a from/to date pair and a remark, as
 * a TBoDatum subclass. The same five values move through four paths that must stay in step. Binary
 * serialization uses Serialize and Deserialize, XML uses XmlSerialize and XmlDeserialize, JSON
 * uses SaveToJsonElement and LoadFromJsonElement, and copying goes through the copy constructor
 * that Clone calls. Binary and JSON name each value by key, while XML relies only on write and
 * read order, so adding a field means touching every path and both constructors.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.MenuDisable {
    /// <summary>
    /// 类名：TBrMenuDisable
    /// 描 述：菜单禁用日期设置
    /// </summary>
    [Serializable]
    public class TBrMenuDisable : TBoDatum
    {	
        /// <summary>
        /// 成员变量定义区
        /// </summary>
        
         /// <summary> 
         /// 菜单号
         /// </summary>
         private string			m_strMenuCode;
        
         /// <summary> 
         /// 禁用日期
         /// </summary>
         private DateTime		m_MakeTime;
        
         /// <summary> 
         /// 禁用日期起
         /// </summary>
         private DateTime		m_FromMakeTime;
        
         /// <summary> 
         /// 禁用日期止
         /// </summary>
         private DateTime		m_ToMakeTime;
        
         /// <summary> 
         /// 备注
         /// </summary>
         private string			m_strRemark;

        #region 属性映射区

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrMenuDisable()
        {
            // Strings start empty rather than null, so the getters return "" on a fresh object.
            // FromMakeTime and ToMakeTime are not set here and keep default(DateTime), which is
            // the same DateTime.MinValue that MakeTime gets explicitly.
            m_strMenuCode	= string.Empty;
            m_MakeTime	= DateTime.MinValue;
            m_strRemark	= string.Empty;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrMenuDisable(TBrMenuDisable reference)
        {
            // A null reference returns at once, and this constructor does not chain to the
            // parameterless one. The string fields then stay null instead of empty, and all dates
            // stay DateTime.MinValue.
            if(reference == null) {
                return;
            }
            // Values are read through getters that return the fields unchanged, so the copy is
            // exact. Only fields declared in this class are copied; base-class state comes from
            // the implicit base() call.
            this.m_strMenuCode	= reference.MenuCode;
            this.m_MakeTime	= reference.MakeTime;
            this.m_FromMakeTime	= reference.FromMakeTime;
            this.m_ToMakeTime	= reference.ToMakeTime;
            this.m_strRemark	= reference.Remark;
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        protected TBrMenuDisable(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary> 
        /// 菜单号
        /// </summary>
        public string MenuCode
        {
            get{ return m_strMenuCode; } 
            // Trims surrounding whitespace, so " M01 " is stored as "M01". Assigning null throws
            // NullReferenceException from Trim, and Remark follows the same rule.
            set{ m_strMenuCode = value.Trim(); }
        }

        /// <summary> 
        /// 禁用日期
        /// </summary>
        public DateTime MakeTime
        {
            get{ return m_MakeTime; } 
            set{ m_MakeTime = value; }
        }

        /// <summary> 
        /// 禁用日期起
        /// </summary>
        public DateTime FromMakeTime
        {
            get{ return m_FromMakeTime; } 
            set{ m_FromMakeTime = value; }
        }

        /// <summary> 
        /// 禁用日期止
        /// </summary>
        public DateTime ToMakeTime
        {
            get{ return m_ToMakeTime; } 
            set{ m_ToMakeTime = value; }
        }

        /// <summary> 
        /// 备注
        /// </summary>
        public string Remark
        {
            get{ return m_strRemark; } 
            set{ m_strRemark = value.Trim(); }
        }
        #endregion

        #region 重载函数定义区
        /// <summary>
        /// 反序列化函数定义
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
                    // Keys must match those written by Serialize exactly; a missing key makes the
                    // SerializationInfo getter throw SerializationException.
                    m_strMenuCode	= info.GetString("MenuCode");
                    m_MakeTime	= info.GetDateTime("MakeTime");
                    m_FromMakeTime	= info.GetDateTime("FromMakeTime");
                    m_ToMakeTime	= info.GetDateTime("ToMakeTime");
                    m_strRemark	= info.GetString("Remark");
        }

        /// <summary>
        /// 序列化函数定义
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
                    // Key names are the property names and are the only link to Deserialize, so a
                    // key renamed here must be renamed there too.
                    info.AddValue("MenuCode", m_strMenuCode, typeof(string));
                    info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
                    info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
                    info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
                    info.AddValue("Remark", m_strRemark, typeof(string));
        }

        /// <summary>
        /// XML反序列化函数定义
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
                    // Each value is read as a bare string or dateTime element by its own
                    // XmlSerializer, with no field names in the stream. The order must be
                    // MenuCode, MakeTime, FromMakeTime, ToMakeTime, Remark, exactly as
                    // XmlSerialize writes it, and an element of the wrong type makes Deserialize
                    // throw.
                    XmlSerializer oSerializerMenuCode = new XmlSerializer(typeof(string));
                    m_strMenuCode	= (string)oSerializerMenuCode.Deserialize(reader);
                    XmlSerializer oSerializerMakeTime = new XmlSerializer(typeof(DateTime));
                    m_MakeTime	= (DateTime)oSerializerMakeTime.Deserialize(reader);
                    oSerializerMakeTime = new XmlSerializer(typeof(DateTime));
                    m_FromMakeTime	= (DateTime)oSerializerMakeTime.Deserialize(reader);
                    oSerializerMakeTime = new XmlSerializer(typeof(DateTime));
                    m_ToMakeTime	= (DateTime)oSerializerMakeTime.Deserialize(reader);
                    // The serializer variable keeps its MenuCode name but here reads the fifth
                    // element, the Remark value.
                    oSerializerMenuCode = new XmlSerializer(typeof(string));
                    m_strRemark	= (string)oSerializerMenuCode.Deserialize(reader);
        }

        /// <summary>
        /// XML序列化函数定义
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
                    // Writes the five values as consecutive unnamed elements in the order
                    // XmlDeserialize expects. Changing the order on one side only shifts values
                    // into the wrong fields or fails on type.
                    XmlSerializer oSerializerMenuCode = new XmlSerializer(typeof(string));
                    oSerializerMenuCode.Serialize(writer, m_strMenuCode);
                    XmlSerializer oSerializerMakeTime = new XmlSerializer(typeof(DateTime));
                    oSerializerMakeTime.Serialize(writer, m_MakeTime);
                    oSerializerMakeTime = new XmlSerializer(typeof(DateTime));
                    oSerializerMakeTime.Serialize(writer, m_FromMakeTime);
                    oSerializerMakeTime = new XmlSerializer(typeof(DateTime));
                    oSerializerMakeTime.Serialize(writer, m_ToMakeTime);
                    oSerializerMenuCode = new XmlSerializer(typeof(string));
                    oSerializerMenuCode.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// 克隆函数定义
        /// </summary>
        public override object Clone()
        {
            // Delegates to the copy constructor, so Clone copies exactly what that constructor
            // copies.
            return new TBrMenuDisable(this);
        }
        #endregion

        #region 函数定义区
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Uses the same key names as the binary path, and LoadFromJsonElement must read back
            // these same keys with matching typed getters.
            this.JsonSetString(element, "MenuCode", m_strMenuCode);
            this.JsonSetDateTime(element, "MakeTime", m_MakeTime);
            this.JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
            this.JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
            this.JsonSetString(element, "Remark", m_strRemark);
        }

        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_strMenuCode = this.JsonGetString(element, "MenuCode");
            m_MakeTime = this.JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = this.JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = this.JsonGetDateTime(element, "ToMakeTime");
            m_strRemark = this.JsonGetString(element, "Remark");
        }
        #endregion
    }
}
