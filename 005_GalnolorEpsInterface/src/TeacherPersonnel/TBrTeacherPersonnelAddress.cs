using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.TeacherPersonnel
{
    /// <summary>
    /// 人员地址信息业务对象
    /// </summary>
    [Serializable]
    public class TBrTeacherPersonnelAddress : CoBusiness.TBoDatum
    {
        /// <summary>
        /// 记录ID
        /// </summary>
        private string m_strRecId;
        /// <summary>
        /// 教师编号
        /// </summary>
        private string m_strTeacherCode;
        /// <summary>
        /// 地址类型
        /// </summary>
        private CoDatabase.CoEnumerateInteger m_AddressType;
        /// <summary>
        /// 地址
        /// </summary>
        private string m_strAddress;

        /// <summary>
        /// 缺省构造函数。
        /// </summary>
        public TBrTeacherPersonnelAddress()
        {
            this.m_strRecId = string.Empty;
            this.m_strTeacherCode = string.Empty;

            this.m_AddressType = CoDatabase.CoEnumerateInteger.Unknown;

            this.m_strAddress = string.Empty;
        }

        /// <summary>
        /// 拷贝构造函数。
        /// </summary>
        /// <param name="reference">数据引用接口</param>
        public TBrTeacherPersonnelAddress(TBrTeacherPersonnelAddress reference)
        {
            if (null == reference)
                return;

            this.m_strRecId = reference.RecId;
            this.m_strTeacherCode = reference.TeacherCode;

            this.m_AddressType = reference.AddressType;

            this.m_strAddress = reference.Address;
        }

        /// <summary>
        /// 获取或设置记录ID的值。
        /// </summary>
        public string RecId
        {
            set
            {
                this.m_strRecId = value.Trim();
            }
            get
            {
                return this.m_strRecId;
            }
        }

        /// <summary>
        /// 获取或设置教师编号
        /// </summary>
        public string TeacherCode
        {
            set
            {
                this.m_strTeacherCode = value.Trim();
            }
            get
            {
                return this.m_strTeacherCode;
            }
        }


        /// <summary>
        /// 获取或设置地址类型的值。
        /// </summary>
        public CoDatabase.CoEnumerateInteger AddressType
        {
            set
            {
                this.m_AddressType = value;
            }
            get
            {
                return this.m_AddressType;
            }
        }

        /// <summary>
        /// 获取或设置地址的值。
        /// </summary>
        public string Address
        {
            set
            {
                this.m_strAddress = value.Trim();
            }
            get
            {
                return this.m_strAddress;
            }
        }

#if (!SILVERLIGHT && !XBOX && !WINDOWS_PHONE && !XBOX && !PocketPC && !MONOTOUCH && !MONODROID && !ANDROID)
        /// <summary>
        /// 使用序列化数据初始化类的接口。
        /// </summary>
        /// <param name="info">数据序列化信息</param>
        /// <param name="context">数据序列化上下文</param>
        protected TBrTeacherPersonnelAddress(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.m_strRecId = info.GetString("RecId");
            this.m_strTeacherCode = info.GetString("TeacherCode");

            this.m_AddressType = (CoDatabase.CoEnumerateInteger)info.GetValue("AddressType", typeof(CoDatabase.CoEnumerateInteger));

            this.m_strAddress = info.GetString("Address");
        }
#endif

        /// <summary>
        /// 从序列化数据恢复类型实例状态的接口。
        /// </summary>
        /// <param name="info">数据序列化信息</param>
        /// <param name="context">数据序列化上下文</param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            this.m_strRecId = info.GetString("RecId");
            this.m_strTeacherCode = info.GetString("TeacherCode");

            this.m_AddressType = (CoDatabase.CoEnumerateInteger)info.GetValue("AddressType", typeof(CoDatabase.CoEnumerateInteger));

            this.m_strAddress = info.GetString("Address");
        }

        /// <summary>
        /// 保存类型实例状态到序列化数据的接口。
        /// </summary>
        /// <param name="info">数据序列化信息</param>
        /// <param name="context">数据序列化上下文</param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("RecId", this.m_strRecId, typeof(string));
            info.AddValue("TeacherCode", this.m_strTeacherCode, typeof(string));

            info.AddValue("AddressType", this.m_AddressType, typeof(CoDatabase.CoEnumerateInteger));

            info.AddValue("Address", this.m_strAddress, typeof(string));
        }

        /// <summary>
        /// 从XML表示获得类型实例的接口。
        /// </summary>
        /// <param name="reader">XML资源读取器</param>
        protected override void XmlDeserialize(XmlReader reader)
        {
            XmlSerializer serializerRecId = new XmlSerializer(typeof(string));
            this.m_strRecId = (string)serializerRecId.Deserialize(reader);

            XmlSerializer serializerTeacherCode = new XmlSerializer(typeof(string));
            this.m_strTeacherCode = (string)serializerTeacherCode.Deserialize(reader);

            XmlSerializer serializerAddressType = new XmlSerializer(typeof(CoDatabase.CoEnumerateInteger));
            this.m_AddressType = (CoDatabase.CoEnumerateInteger)serializerAddressType.Deserialize(reader);

            XmlSerializer serializerAddress = new XmlSerializer(typeof(string));
            this.m_strAddress = (string)serializerAddress.Deserialize(reader);
        }

        /// <summary>
        /// 序列化当前对象到XML表示的接口。
        /// </summary>
        /// <param name="writer">XML资源写入器</param>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer serializerRecId = new XmlSerializer(typeof(string));
            serializerRecId.Serialize(writer, this.m_strRecId);

            XmlSerializer serializerTeacherCode = new XmlSerializer(typeof(string));
            serializerTeacherCode.Serialize(writer, this.m_strTeacherCode);

            XmlSerializer serializerAddressType = new XmlSerializer(typeof(CoDatabase.CoEnumerateInteger));
            serializerAddressType.Serialize(writer, this.m_AddressType);

            XmlSerializer serializerAddress = new XmlSerializer(typeof(string));
            serializerAddress.Serialize(writer, this.m_strAddress);
        }

        /// <summary>
        /// 克隆当前对象。
        /// </summary>
        /// <returns>对象的克隆体接口</returns>
        public override object Clone()
        {
            return new TBrTeacherPersonnelAddress(this);
        }

        /// <summary>
        /// 保存类型实例状态到行元素的接口。
        /// </summary>
        /// <param name="element">行元素接口</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            base.JsonSetString(element, "RecId", this.m_strRecId);
            base.JsonSetString(element, "TeacherCode", this.m_strTeacherCode);

            base.JsonSetEnumerateInteger(element, "AddressType", this.m_AddressType);

            base.JsonSetString(element, "Address", this.m_strAddress);
        }

        /// <summary>
        /// 从行元素恢复类型实例状态的接口。
        /// </summary>
        /// <param name="element">行元素接口</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            this.m_strRecId = base.JsonGetString(element, "RecId");
            this.m_strTeacherCode = base.JsonGetString(element, "TeacherCode");

            this.m_AddressType = base.JsonGetEnumerateInteger(element, "AddressType");

            this.m_strAddress = base.JsonGetString(element, "Address");
        }
    }
}
