/*
 * Holds one record of sixteen fields on a TBoDatum base: codes, parent code, name, manager,
 * content text, a CoBooleanType IsFail flag, creator and editor names with their times, Remark,
 * and a From/To pair beside each of MakeTime and EditTime. String setters trim their input. The
 * copy constructor and every load path assign fields directly, so values that arrive through them
 * are kept untrimmed. The fields go out and come back through three matched override pairs:
 * SerializationInfo by key, XML by position, and a Hashtable by key. A field added or renamed has
 * to change in both halves of all three pairs and in the copy constructor.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections;
using Newtonsoft.Json;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.EpsInterface;

namespace Galnolor.EpsInterface.TrainingTopic
{
    /// <summary>
    /// 专题类
    /// </summary>
    [Serializable]
    public class TBrTrainingTopic : TBoDatum
    {

        #region 变量集
      
		private string				m_strSpecialTopicCode;
		
		private string				m_strParentCode;
		
		private string				m_strSpecialTopicName;
		
		private string				m_strSpecialTopicManager;
		
		private string				m_strObjectoriented;
		
		private string				m_strSpecialTopicConent;
		
		private CoBooleanType			m_IsFail;
		
		private string				m_strMakeMan;
		
		private DateTime			m_MakeTime;
		/// <summary>
		/// Along with ToMakeTime, FromEditTime and ToEditTime, this field is never assigned by the
		/// parameterless constructor, so it starts at default(DateTime), which is the same value as
		/// DateTime.MinValue.
		/// </summary>
		private DateTime			m_FromMakeTime;
		private DateTime			m_ToMakeTime;
		
		private string				m_strEditMan;
		
		private DateTime			m_EditTime;
		private DateTime			m_FromEditTime;
		private DateTime			m_ToEditTime;
		
		private string				m_strRemark;
		
		#endregion
		
		#region 构造函数
        /// <summary>
        /// Strings start at string.Empty rather than null, IsFail at CoBooleanType.Unknown, and
        /// MakeTime and EditTime at DateTime.MinValue.
        /// </summary>
        public TBrTrainingTopic()
        {
			this.m_strSpecialTopicCode = string.Empty;
			
			this.m_strParentCode = string.Empty;
			
			this.m_strSpecialTopicName = string.Empty;
			
			this.m_strSpecialTopicManager = string.Empty;
			
			this.m_strObjectoriented = string.Empty;
			
			this.m_strSpecialTopicConent = string.Empty;
			
			this.m_IsFail = CoBooleanType.Unknown;
			
			this.m_strMakeMan = string.Empty;
			
			this.m_MakeTime = DateTime.MinValue;
			
			this.m_strEditMan = string.Empty;
			
			this.m_EditTime = DateTime.MinValue;
			
			this.m_strRemark = string.Empty;
			
        }
        /// <summary>
        /// 拷贝函数
        /// </summary>
        /// <param name="reference">源始对象</param>
        public TBrTrainingTopic(TBrTrainingTopic reference)
        {
            // This constructor does not chain to the parameterless one. A null reference therefore
            // returns with every string field still null, not string.Empty, and IsFail at the
            // default value of its type.
            if (reference == null) return;
			// Values are read through the getters but written straight into the fields, bypassing
			// the trimming setters. Strings are immutable and the times are DateTime values, so a
			// later change on either object does not show through on the other.
			this.m_strSpecialTopicCode = reference.SpecialTopicCode;
			
			this.m_strParentCode = reference.ParentCode;
			
			this.m_strSpecialTopicName = reference.SpecialTopicName;
			
			this.m_strSpecialTopicManager = reference.SpecialTopicManager;
			
			this.m_strObjectoriented = reference.Objectoriented;
			
			this.m_strSpecialTopicConent = reference.SpecialTopicConent;
			
			this.m_IsFail = reference.IsFail;
			
			this.m_strMakeMan = reference.MakeMan;
			
			this.m_MakeTime = reference.MakeTime;
			this.m_FromMakeTime = reference.FromMakeTime;
			this.m_ToMakeTime = reference.ToMakeTime;
			this.m_strEditMan = reference.EditMan;
			
			this.m_EditTime = reference.EditTime;
			this.m_FromEditTime = reference.FromEditTime;
			this.m_ToEditTime = reference.ToEditTime;
			this.m_strRemark = reference.Remark;
        }
        /// <summary>
        /// 序列化构造函数
        /// </summary>
        /// <param name="info">序列化</param>
        /// <param name="context">上下文</param>
        protected TBrTrainingTopic(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
		
		#region 访问属性集
      
        public string SpecialTopicCode
        {
            get { return this.m_strSpecialTopicCode; }
            // Every string setter in this class trims before storing, so " T01 " is kept as "T01".
            // Because Trim is called on the value, assigning null throws NullReferenceException.
            // Callers wanting an empty value must pass string.Empty.
            set { this.m_strSpecialTopicCode = value.Trim(); }
        }
        
        public string ParentCode
        {
            get { return this.m_strParentCode; }
            set { this.m_strParentCode = value.Trim(); }
        }
        
        public string SpecialTopicName
        {
            get { return this.m_strSpecialTopicName; }
            set { this.m_strSpecialTopicName = value.Trim(); }
        }
        
        public string SpecialTopicManager
        {
            get { return this.m_strSpecialTopicManager; }
            set { this.m_strSpecialTopicManager = value.Trim(); }
        }
        
        public string Objectoriented
        {
            get { return this.m_strObjectoriented; }
            set { this.m_strObjectoriented = value.Trim(); }
        }
        
        public string SpecialTopicConent
        {
            get { return this.m_strSpecialTopicConent; }
            set { this.m_strSpecialTopicConent = value.Trim(); }
        }
        
        /// <summary>
        /// Stored exactly as given. Unlike the string properties, no normalisation happens here.
        /// </summary>
        public CoBooleanType IsFail
        {
            get { return this.m_IsFail; }
            set { this.m_IsFail = value; }
        }
        
        /// <summary>
        /// 制单人
        /// </summary>
        public string MakeMan
        {
            get { return this.m_strMakeMan; }
            set { this.m_strMakeMan = value.Trim(); }
        }
        
        /// <summary>
        /// 制单时间
        /// </summary>
        public DateTime MakeTime
        {
            get { return this.m_MakeTime; }
            // The time setters store the value unchanged, with no range check. DateTime.MinValue
            // therefore stays a possible value, and it is the one a fresh instance holds.
            set { this.m_MakeTime = value; }
        }
        
        /// <summary>
        /// 制单时间-自
        /// </summary>
        public DateTime FromMakeTime
        {
            // Nothing in this class checks that FromMakeTime is not later than ToMakeTime, or
            // likewise for the edit pair. All four bounds are carried through every serializer
            // like ordinary fields.
            get { return this.m_FromMakeTime; }
            set { this.m_FromMakeTime = value; }
        }
        
        /// <summary>
        /// 制单时间-到
        /// </summary>
        public DateTime ToMakeTime
        {
            get { return this.m_ToMakeTime; }
            set { this.m_ToMakeTime = value; }
        }
        
        /// <summary>
        /// 修改人
        /// </summary>
        public string EditMan
        {
            get { return this.m_strEditMan; }
            set { this.m_strEditMan = value.Trim(); }
        }
        
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime EditTime
        {
            get { return this.m_EditTime; }
            set { this.m_EditTime = value; }
        }
        
        /// <summary>
        /// 修改时间-自
        /// </summary>
        public DateTime FromEditTime
        {
            get { return this.m_FromEditTime; }
            set { this.m_FromEditTime = value; }
        }
        
        /// <summary>
        /// 修改时间-到
        /// </summary>
        public DateTime ToEditTime
        {
            get { return this.m_ToEditTime; }
            set { this.m_ToEditTime = value; }
        }
        
        public string Remark
        {
            get { return this.m_strRemark; }
            set { this.m_strRemark = value.Trim(); }
        }
		
		#endregion
		
		#region Serializable 成员

        /// <summary>
        /// 序列化之ファイルからの反序列化
        /// </summary>
        protected override void  Deserialize(SerializationInfo info, StreamingContext context)
        {
			// Values are looked up by key, so the order here need not match Serialize. Each key
			// string must, however, equal the one written there. SerializationInfo throws
			// SerializationException for a key it does not contain.
			this.m_strSpecialTopicCode = info.GetString("SpecialTopicCode");
			this.m_strParentCode = info.GetString("ParentCode");
			this.m_strSpecialTopicName = info.GetString("SpecialTopicName");
			this.m_strSpecialTopicManager = info.GetString("SpecialTopicManager");
			this.m_strObjectoriented = info.GetString("Objectoriented");
			this.m_strSpecialTopicConent = info.GetString("SpecialTopicConent");
			// GetValue returns object, hence the cast. The type passed must be the one Serialize
			// declared for IsFail.
			this.m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			this.m_strMakeMan = info.GetString("MakeMan");
			this.m_MakeTime = info.GetDateTime("MakeTime");
			this.m_FromMakeTime = info.GetDateTime("FromMakeTime");
			this.m_ToMakeTime = info.GetDateTime("ToMakeTime");
			this.m_strEditMan = info.GetString("EditMan");
			this.m_EditTime = info.GetDateTime("EditTime");
			this.m_FromEditTime = info.GetDateTime("FromEditTime");
			this.m_ToEditTime = info.GetDateTime("ToEditTime");
			this.m_strRemark = info.GetString("Remark");
        }
        /// <summary>
        /// 序列化之ファイルへの序列化
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
			// Each value is stored under a key equal to its property name. Deserialize reads back
			// by exactly these keys.
			info.AddValue("SpecialTopicCode", this.m_strSpecialTopicCode, typeof(string));
			info.AddValue("ParentCode", this.m_strParentCode, typeof(string));
			info.AddValue("SpecialTopicName", this.m_strSpecialTopicName, typeof(string));
			info.AddValue("SpecialTopicManager", this.m_strSpecialTopicManager, typeof(string));
			info.AddValue("Objectoriented", this.m_strObjectoriented, typeof(string));
			info.AddValue("SpecialTopicConent", this.m_strSpecialTopicConent, typeof(string));
			info.AddValue("IsFail", this.m_IsFail, typeof(CoBooleanType));
			info.AddValue("MakeMan", this.m_strMakeMan, typeof(string));
			info.AddValue("MakeTime", this.m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", this.m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", this.m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan", this.m_strEditMan, typeof(string));
			info.AddValue("EditTime", this.m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", this.m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", this.m_ToEditTime, typeof(DateTime));
			info.AddValue("Remark", this.m_strRemark, typeof(string));
        }
		
		#endregion
		
		#region IXmlSerializable 成員

        /// <summary>
        /// XmlSerializeからの反序列化
        /// </summary>
        protected override void XmlDeserialize(System.Xml.XmlReader reader)
        {
            // Reading is positional. Each new XmlSerializer consumes the next element from reader
            // as the given type, so these sixteen reads must stay in exactly the order
            // XmlSerialize writes them. A field inserted in one method must go to the same
            // position in the other, or every later value is read into the wrong field or fails to
            // parse.
            XmlSerializer ser = null;
			ser = new  XmlSerializer(typeof(string));
			this.m_strSpecialTopicCode = (string)ser.Deserialize(reader);
			ser = new  XmlSerializer(typeof(string));
			this.m_strParentCode = (string)ser.Deserialize(reader);
			ser = new  XmlSerializer(typeof(string));
			this.m_strSpecialTopicName = (string)ser.Deserialize(reader);
			ser = new  XmlSerializer(typeof(string));
			this.m_strSpecialTopicManager = (string)ser.Deserialize(reader);
			ser = new  XmlSerializer(typeof(string));
			this.m_strObjectoriented = (string)ser.Deserialize(reader);
			ser = new  XmlSerializer(typeof(string));
			this.m_strSpecialTopicConent = (string)ser.Deserialize(reader);
			ser = new  XmlSerializer(typeof(CoBooleanType));
			this.m_IsFail = (CoBooleanType)ser.Deserialize(reader);
			ser = new  XmlSerializer(typeof(string));
			this.m_strMakeMan = (string)ser.Deserialize(reader);
			ser = new  XmlSerializer(typeof(DateTime));
			this.m_MakeTime = (DateTime)ser.Deserialize(reader);
			ser = new  XmlSerializer(typeof(DateTime));
			this.m_FromMakeTime = (DateTime)ser.Deserialize(reader);
			ser = new  XmlSerializer(typeof(DateTime));
			this.m_ToMakeTime = (DateTime)ser.Deserialize(reader);
			ser = new  XmlSerializer(typeof(string));
			this.m_strEditMan = (string)ser.Deserialize(reader);
			ser = new  XmlSerializer(typeof(DateTime));
			this.m_EditTime = (DateTime)ser.Deserialize(reader);
			ser = new  XmlSerializer(typeof(DateTime));
			this.m_FromEditTime = (DateTime)ser.Deserialize(reader);
			ser = new  XmlSerializer(typeof(DateTime));
			this.m_ToEditTime = (DateTime)ser.Deserialize(reader);
			ser = new  XmlSerializer(typeof(string));
			this.m_strRemark = (string)ser.Deserialize(reader);
        }

        /// <summary>
        /// XmlSerializeへの序列化
        /// </summary>
        protected override void XmlSerialize(System.Xml.XmlWriter writer)
        {
            XmlSerializer ser = null;

			// Each value is written as its serializer's default root element for the type, such as
			// <string> for a string. The elements carry no field names, so their order is all
			// XmlDeserialize has to tell them apart.
			ser = new  XmlSerializer(typeof(string));
			ser.Serialize(writer, this.m_strSpecialTopicCode);
			ser = new  XmlSerializer(typeof(string));
			ser.Serialize(writer, this.m_strParentCode);
			ser = new  XmlSerializer(typeof(string));
			ser.Serialize(writer, this.m_strSpecialTopicName);
			ser = new  XmlSerializer(typeof(string));
			ser.Serialize(writer, this.m_strSpecialTopicManager);
			ser = new  XmlSerializer(typeof(string));
			ser.Serialize(writer, this.m_strObjectoriented);
			ser = new  XmlSerializer(typeof(string));
			ser.Serialize(writer, this.m_strSpecialTopicConent);
			// IsFail is the only value between the six leading strings and MakeMan that is not a
			// string. Its position here fixes where XmlDeserialize expects a CoBooleanType
			// element.
			ser = new  XmlSerializer(typeof(CoBooleanType));
			ser.Serialize(writer, this.m_IsFail);
			ser = new  XmlSerializer(typeof(string));
			ser.Serialize(writer, this.m_strMakeMan);
			ser = new  XmlSerializer(typeof(DateTime));
			ser.Serialize(writer, this.m_MakeTime);
			ser = new  XmlSerializer(typeof(DateTime));
			ser.Serialize(writer, this.m_FromMakeTime);
			ser = new  XmlSerializer(typeof(DateTime));
			ser.Serialize(writer, this.m_ToMakeTime);
			ser = new  XmlSerializer(typeof(string));
			ser.Serialize(writer, this.m_strEditMan);
			ser = new  XmlSerializer(typeof(DateTime));
			ser.Serialize(writer, this.m_EditTime);
			ser = new  XmlSerializer(typeof(DateTime));
			ser.Serialize(writer, this.m_FromEditTime);
			ser = new  XmlSerializer(typeof(DateTime));
			ser.Serialize(writer, this.m_ToEditTime);
			ser = new  XmlSerializer(typeof(string));
			ser.Serialize(writer, this.m_strRemark);
		}
		#endregion
		#region ICloneable 成员
        /// <summary>
        /// Clone builds the result through the copy constructor. It therefore carries the same
        /// field values, untrimmed, as this instance.
        /// </summary>
        public override object Clone()
        {
            return new TBrTrainingTopic(this);
        }
		#endregion

        #region TBoDatum 成员

        /// <summary>
        /// 保存对象到元素数据中
        /// </summary>
        /// <param name="element">元素数据</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
			// The JsonSet helpers are not defined in this class. Each one is chosen by the field's
			// type: string, CoBooleanType or DateTime. The keys must match those read in
			// LoadFromJsonElement.
			JsonSetString(element, "SpecialTopicCode", this.m_strSpecialTopicCode);
			JsonSetString(element, "ParentCode", this.m_strParentCode);
			JsonSetString(element, "SpecialTopicName", this.m_strSpecialTopicName);
			JsonSetString(element, "SpecialTopicManager", this.m_strSpecialTopicManager);
			JsonSetString(element, "Objectoriented", this.m_strObjectoriented);
			JsonSetString(element, "SpecialTopicConent", this.m_strSpecialTopicConent);
			JsonSetBooleanType(element, "IsFail", this.m_IsFail);
			JsonSetString(element, "MakeMan", this.m_strMakeMan);
			JsonSetDateTime(element, "MakeTime", this.m_MakeTime);
			JsonSetDateTime(element, "FromMakeTime", this.m_FromMakeTime);
			JsonSetDateTime(element, "ToMakeTime", this.m_ToMakeTime);
			JsonSetString(element, "EditMan", this.m_strEditMan);
			JsonSetDateTime(element, "EditTime", this.m_EditTime);
			JsonSetDateTime(element, "FromEditTime", this.m_FromEditTime);
			JsonSetDateTime(element, "ToEditTime", this.m_ToEditTime);
			JsonSetString(element, "Remark", this.m_strRemark);
        }
		
        /// <summary>
        /// 从元素数据中载入对象
        /// </summary>
        /// <param name="element">元素数据</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
			// Each read uses the getter that matches the setter used for that key in
			// SaveToJsonElement. Results go straight into the fields, so no trimming happens on
			// this path.
			this.m_strSpecialTopicCode = JsonGetString(element, "SpecialTopicCode");
			this.m_strParentCode = JsonGetString(element, "ParentCode");
			this.m_strSpecialTopicName = JsonGetString(element, "SpecialTopicName");
			this.m_strSpecialTopicManager = JsonGetString(element, "SpecialTopicManager");
			this.m_strObjectoriented = JsonGetString(element, "Objectoriented");
			this.m_strSpecialTopicConent = JsonGetString(element, "SpecialTopicConent");
			this.m_IsFail = JsonGetBooleanType(element, "IsFail");
			this.m_strMakeMan = JsonGetString(element, "MakeMan");
			this.m_MakeTime = JsonGetDateTime(element, "MakeTime");
			this.m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			this.m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			this.m_strEditMan = JsonGetString(element, "EditMan");
			this.m_EditTime = JsonGetDateTime(element, "EditTime");
			this.m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			this.m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			this.m_strRemark = JsonGetString(element, "Remark");
        }
		
        #endregion
    }
}
