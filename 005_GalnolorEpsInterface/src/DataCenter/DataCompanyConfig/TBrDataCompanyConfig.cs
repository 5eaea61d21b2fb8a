/*
 * Defines a list of BrDataCompanyConfigField values and a serializable record holding a unit code
 * and a unit name as strings. Binary serialization writes and reads these two values under the
 * keys UnitCode and UnitName, and XML serialization writes and reads them as two strings in that
 * same order, so the paths must stay in step. The setters trim whitespace, but the copy
 * constructor and the deserializers take values as they are. Clone goes through the copy
 * constructor.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Galnolor.EpsInterface.DataCenter.DataCompanyConfig
{
    /// <summary>
    /// TBrDataCompanyConfigFields
    /// </summary>
    public class TBrDataCompanyConfigFields : Galnolor.CoBusiness.TBoFields<BrDataCompanyConfigField>
    {
        /// <summary>
        /// 缺省构造函数
        /// </summary>
        public TBrDataCompanyConfigFields()
            : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fields">单变量</param>
        public TBrDataCompanyConfigFields(params BrDataCompanyConfigField[] fields): this()
        {
            // A null array leaves the list empty; values are added in the order passed.
            if(fields != null)
            {
                for(int i = 0; i < fields.Length; ++ i) Add(fields[i]);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">对象引用</param>
        public TBrDataCompanyConfigFields(TBrDataCompanyConfigFields reference) : this()
        {
            if(reference != null)
            {
                // Values are added directly, one per source index, keeping the source's order.
                for(int i = 0; i < reference.Count; ++ i) Add(reference[i]);
            }
        }

        /// <summary>
        /// SERIALIZATION INTERNAL USING
        /// </summary>
        protected TBrDataCompanyConfigFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrDataCompanyConfigFields(this);
        }
    }

    /// <summary>
    /// TBrDataCompanyConfig
    /// </summary>
    [Serializable]
    public class TBrDataCompanyConfig : Galnolor.CoBusiness.TBoDatum
    {
        /// <summary>
        /// Backing store for UnitCode; the empty constructor starts it as an empty string.
        /// </summary>
        private string m_strUnitCode;

        /// <summary>
        /// Backing store for UnitName, which also starts as an empty string.
        /// </summary>
        private string m_strUnitName;

        #region Constructor Functions

        /// <summary>
        /// 缺省构造函数
        /// </summary>
        public TBrDataCompanyConfig()
            : base()
        {
            m_strUnitCode = String.Empty;

            m_strUnitName = String.Empty;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">对象引用</param>
        public TBrDataCompanyConfig(TBrDataCompanyConfig reference)
        {
            if(reference != null)
            {
                // Strings are copied through the getters without any further trimming.
                m_strUnitCode = reference.UnitCode;

                m_strUnitName = reference.UnitName;
            }
        }

        /// <summary>
        /// SERIALIZATION INTERNAL USING
        /// </summary>
        protected TBrDataCompanyConfig(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The keys read here must match the ones Serialize writes, or GetString throws for the
            // missing entry.
            m_strUnitCode = info.GetString("UnitCode");

            m_strUnitName = info.GetString("UnitName");
        }

        #endregion

        #region Operational APIs

        /// <summary>
        /// UnitCode
        /// </summary>
        public string UnitCode
        {
            get
            {
                return m_strUnitCode;
            }
            set
            {
                // The value must not be null, because Trim is called on it; surrounding whitespace
                // is dropped, so " A01 " is stored as "A01".
                m_strUnitCode = value.Trim();
            }
        }

        /// <summary>
        /// UnitName
        /// </summary>
        public string UnitName
        {
            get
            {
                return m_strUnitName;
            }
            set
            {
                // Trimmed the same way as UnitCode, so "  Main Unit " becomes "Main Unit"; a null
                // value throws on Trim.
                m_strUnitName = value.Trim();
            }
        }


        #region ISerializable Interface Functions

        /// <summary>
        /// 从数据流中恢复
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Reads the same two keys as the serialization constructor and replaces the current
            // values without trimming them.
            m_strUnitCode = info.GetString("UnitCode");

            m_strUnitName = info.GetString("UnitName");
        }

        /// <summary>
        /// 写数据流
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // Both values are stored as String under fixed keys that the serialization constructor
            // and Deserialize look up by name.
            info.AddValue("UnitCode", m_strUnitCode, typeof(String));

            info.AddValue("UnitName", m_strUnitName, typeof(String));
        }

        #endregion

        #region IXmlSerializable Interface Functions

        /// <summary>
        /// XML Revive
        /// </summary>
        /// <param name="reader">XML reader</param>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // Reads two consecutive string elements from the reader; the first becomes UnitCode
            // and the second UnitName, matching the order in which XmlSerialize writes them.
            XmlSerializer serializerUnitCode
                = new XmlSerializer(typeof(String));

            m_strUnitCode = (String)(serializerUnitCode.Deserialize(reader));

            XmlSerializer serializerUnitName
                = new XmlSerializer(typeof(String));

            m_strUnitName = (String)(serializerUnitName.Deserialize(reader));
        }

        /// <summary>
        /// XML Parse
        /// </summary>
        /// <param name="writer">XML writer</param>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // UnitCode is written before UnitName; if this order changed without the same change
            // to XmlDeserialize, each value would be loaded into the other field.
            XmlSerializer serializerUnitCode
                = new XmlSerializer(typeof(String));

            serializerUnitCode.Serialize(writer, m_strUnitCode);

            XmlSerializer serializerUnitName
                = new XmlSerializer(typeof(String));

            serializerUnitName.Serialize(writer, m_strUnitName);
        }

        #endregion

        #region ICloneable Interface Functions

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Object</returns>
        public override object Clone()
        {
            // The copy holds the same two strings, and strings cannot change in place, so setting
            // a value on one record does not affect the other.
            return new TBrDataCompanyConfig(this);
        }

        #endregion

        #endregion
    }
}
