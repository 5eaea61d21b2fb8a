/*
 * Carries one asset configuration class record as a TBoDatum. It holds sixteen values: codes for
 * the class, its root and its parent, a name, an asset type, delete and fail flags, creator and
 * editor names with times, and start/end bounds for both times. The same sixteen values move
 * through five paths: the copy constructor, binary SerializationInfo (the serialization
 * constructor plus Deserialize and Serialize), positional XML reading and writing, and JSON
 * Hashtable load and save. Every path lists the fields in the same order, and the XML path depends
 * on that order because it matches nothing by name. A new field must be added to each path and to
 * the default constructor.
 */
namespace Galnolor.EpsInterface.AssetConfigClass {
    using System;
    using Galnolor.CoCommon;
    using Galnolor.CoDatabase;
    using Galnolor.CoBusiness;
    using System.Collections;

    /// <summary>
    /// Name of TBrAssetConfigClass 
    /// Code Of TBrAssetConfigClass
    /// </summary>
    [Serializable]
    public class TBrAssetConfigClass:TBoDatum {
        /// <summary>
        /// Holds the class code. It is trimmed only when set through ClassCode; the constructors,
        /// Deserialize and LoadFromJsonElement assign it directly.
        /// </summary>
        private string m_strClassCode;
        /// <summary>
        /// 资产类型
        /// </summary>
        private CoEnumerateInteger m_AssetsTypeCode;
        /// <summary>
        /// Root and parent class codes. Both start empty and are trimmed by their setters.
        /// </summary>
        private string m_strRootClassCode;
        private string m_strParentClassCode;
        /// <summary>
        /// Class name. It starts empty and is trimmed by its setter.
        /// </summary>
        private string m_strClassName;
        /// <summary>
        /// 是否已删除
        /// </summary>
        private CoBooleanType m_IsDelete;
        /// <summary>
        /// 是否已经失效
        /// </summary>
        private CoBooleanType m_IsFail;
        /// <summary>
        /// 制表人
        /// </summary>
        private string m_strMakeMan;
        /// <summary>
        /// 制表时间
        /// </summary>
        private DateTime m_MakeTime;
        /// <summary>
        /// 开始 制表日期 
        /// </summary>
        private DateTime m_FromMakeTime;
        /// <summary>
        /// 截止 制表日期 
        /// </summary>
        private DateTime m_ToMakeTime;
        /// <summary>
        /// 修改人
        /// </summary>
        private string m_strEditMan;
        /// <summary>
        /// 修改时间
        /// </summary>
        private DateTime m_EditTime;
        /// <summary>
        /// 开始 修改时间
        /// </summary>
        private DateTime m_FromEditTime;
        /// <summary>
        /// 截止 修改时间
        /// </summary>
        private DateTime m_ToEditTime;
        /// <summary>
        /// 备注
        /// </summary>
        private string m_strRemark;
        //----------------------------Construction Function--------------------------------
        public TBrAssetConfigClass():base() {
            // Strings start empty rather than null, so the getters return "" on a fresh object.
            m_strClassCode = String.Empty;
            // The asset type starts as Unknown until assigned or loaded.
            m_AssetsTypeCode = CoEnumerateInteger.Unknown;
            m_strRootClassCode = String.Empty;
            m_strParentClassCode = String.Empty;
            m_strClassName = String.Empty;
            // Both flags start at the raw value -1 cast to CoBooleanType, not at a named member
            // written here.
            m_IsDelete = (CoBooleanType)(-1);
            m_IsFail = (CoBooleanType)(-1);
            m_strMakeMan = String.Empty;
            // The make and edit times start at DateTime.MinValue. The four From/To bounds are not
            // assigned, but they keep default(DateTime), which is the same DateTime.MinValue.
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = String.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = String.Empty;
        }

        /// <summary>
        /// Calls base() rather than this(). With a null reference the strings stay null instead of
        /// the empty strings the parameterless constructor sets.
        /// </summary>
        public TBrAssetConfigClass(TBrAssetConfigClass reference):base() {
            if(reference==null) return;
            // Copies all sixteen values through the getters, including the From/To bounds that the
            // parameterless constructor leaves untouched.
            m_strClassCode = reference.ClassCode;
            m_AssetsTypeCode = reference.AssetsTypeCode;
            m_strRootClassCode = reference.RootClassCode;
            m_strParentClassCode = reference.ParentClassCode;
            m_strClassName = reference.ClassName;
            m_IsDelete = reference.IsDelete;
            m_IsFail = reference.IsFail;
            m_strMakeMan = reference.MakeMan;
            m_MakeTime = reference.MakeTime;
            m_FromMakeTime = reference.FromMakeTime;
            m_ToMakeTime = reference.ToMakeTime;
            m_strEditMan = reference.EditMan;
            m_EditTime = reference.EditTime;
            m_FromEditTime = reference.FromEditTime;
            m_ToEditTime = reference.ToEditTime;
            m_strRemark = reference.Remark;
        }

        /// <summary>
        /// Reads each entry under the name Serialize stores it with. A name absent from info makes
        /// GetString, GetValue or GetDateTime throw a SerializationException.
        /// </summary>
        protected TBrAssetConfigClass(System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context):base(info,context) {
            m_strClassCode=info.GetString("ClassCode");
            // SerializationInfo has no typed getter for these two types, so GetValue is used with
            // the type and a cast.
            m_AssetsTypeCode=(CoEnumerateInteger)info.GetValue("AssetsTypeCode",typeof(CoEnumerateInteger));
            m_strRootClassCode=info.GetString("RootClassCode");
            m_strParentClassCode=info.GetString("ParentClassCode");
            m_strClassName=info.GetString("ClassName");
            m_IsDelete=(CoBooleanType)info.GetValue("IsDelete",typeof(CoBooleanType));
            m_IsFail=(CoBooleanType)info.GetValue("IsFail",typeof(CoBooleanType));
            m_strMakeMan=info.GetString("MakeMan");
            // The six DateTime entries are read with GetDateTime to pair with the AddValue calls
            // that declare typeof(DateTime).
            m_MakeTime=info.GetDateTime("MakeTime");
            m_FromMakeTime=info.GetDateTime("FromMakeTime");
            m_ToMakeTime=info.GetDateTime("ToMakeTime");
            m_strEditMan=info.GetString("EditMan");
            m_EditTime=info.GetDateTime("EditTime");
            m_FromEditTime=info.GetDateTime("FromEditTime");
            m_ToEditTime=info.GetDateTime("ToEditTime");
            m_strRemark=info.GetString("Remark");
        }

        /// <summary>
        /// Every string setter in this class calls Trim on value, so assigning null throws a
        /// NullReferenceException. For example, "  A01 " is stored as "A01".
        /// </summary>
        public string ClassCode {
            get {
                return m_strClassCode;
            }
            set {
                m_strClassCode=value.Trim();
            }
        }

        /// <summary>
        /// 资产类型
        /// </summary>
        public CoEnumerateInteger AssetsTypeCode {
            get {
                return m_AssetsTypeCode;
            }
            set {
                m_AssetsTypeCode=value;
            }
        }

        /// <summary>
        /// Trimmed like the other string properties. Nothing checks that this code matches an
        /// existing class.
        /// </summary>
        public string RootClassCode {
            get {
                return m_strRootClassCode;
            }
            set {
                m_strRootClassCode=value.Trim();
            }
        }

        /// <summary>
        /// Trimmed on set. Nothing checks that it differs from ClassCode or RootClassCode.
        /// </summary>
        public string ParentClassCode {
            get {
                return m_strParentClassCode;
            }
            set {
                m_strParentClassCode=value.Trim();
            }
        }

        /// <summary>
        /// Trimmed on set, so a value made only of spaces is stored as an empty string.
        /// </summary>
        public string ClassName {
            get {
                return m_strClassName;
            }
            set {
                m_strClassName=value.Trim();
            }
        }

        /// <summary>
        /// 是否已删除
        /// </summary>
        public CoBooleanType IsDelete {
            get {
                return m_IsDelete;
            }
            set {
                m_IsDelete=value;
            }
        }

        /// <summary>
        /// 是否已经失效
        /// </summary>
        public CoBooleanType IsFail {
            get {
                return m_IsFail;
            }
            set {
                m_IsFail=value;
            }
        }

        /// <summary>
        ///  制表人
        /// </summary>
        public string MakeMan {
            get {
                return m_strMakeMan;
            }
            set {
                m_strMakeMan=value.Trim();
            }
        }

        /// <summary>
        ///  制表时间
        /// </summary>
        public DateTime MakeTime {
            get {
                return m_MakeTime;
            }
            set {
                m_MakeTime=value;
            }
        }

        /// <summary>
        /// 开始 制表日期 
        /// </summary>
        public DateTime FromMakeTime {
            get {
                return m_FromMakeTime;
            }
            set {
                m_FromMakeTime=value;
            }
        }

        /// <summary>
        /// 截止 制表日期 
        /// </summary>
        public DateTime ToMakeTime {
            get {
                return m_ToMakeTime;
            }
            set {
                m_ToMakeTime=value;
            }
        }

        /// <summary>
        /// 修改人
        /// </summary>
        public string EditMan {
            get {
                return m_strEditMan;
            }
            set {
                m_strEditMan=value.Trim();
            }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime EditTime {
            get {
                return m_EditTime;
            }
            set {
                m_EditTime=value;
            }
        }

        /// <summary>
        /// 开始 修改时间
        /// </summary>
        public DateTime FromEditTime {
            get {
                return m_FromEditTime;
            }
            set {
                m_FromEditTime=value;
            }
        }

        /// <summary>
        /// 截止 修改时间
        /// </summary>
        public DateTime ToEditTime {
            get {
                return m_ToEditTime;
            }
            set {
                m_ToEditTime=value;
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark {
            get {
                return m_strRemark;
            }
            set {
                m_strRemark=value.Trim();
            }
        }

        /// <summary>
        /// 从流中初始化
        /// </summary>
        /// <param name="info">信息</param>
        /// <param name="context">上下文对象</param>
        protected override void Deserialize(System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context) {
            // Performs the same name-keyed reads as the serialization constructor. Both lists must
            // stay in step with the names written by Serialize.
            m_strClassCode=info.GetString("ClassCode");
            m_AssetsTypeCode=(CoEnumerateInteger)info.GetValue("AssetsTypeCode",typeof(CoEnumerateInteger));
            m_strRootClassCode=info.GetString("RootClassCode");
            m_strParentClassCode=info.GetString("ParentClassCode");
            m_strClassName=info.GetString("ClassName");
            m_IsDelete=(CoBooleanType)info.GetValue("IsDelete",typeof(CoBooleanType));
            m_IsFail=(CoBooleanType)info.GetValue("IsFail",typeof(CoBooleanType));
            m_strMakeMan=info.GetString("MakeMan");
            m_MakeTime=info.GetDateTime("MakeTime");
            m_FromMakeTime=info.GetDateTime("FromMakeTime");
            m_ToMakeTime=info.GetDateTime("ToMakeTime");
            m_strEditMan=info.GetString("EditMan");
            m_EditTime=info.GetDateTime("EditTime");
            m_FromEditTime=info.GetDateTime("FromEditTime");
            m_ToEditTime=info.GetDateTime("ToEditTime");
            m_strRemark=info.GetString("Remark");
        }

        /// <summary>
        /// 序列化字符流
        /// </summary>
        /// <param name="info">字符流信息</param>
        /// <param name="context">上下文对象</param>
        protected override void Serialize(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) {
            // These names are the keys that both the serialization constructor and Deserialize
            // read back. Renaming a key on one side only breaks the round trip with a
            // SerializationException.
            info.AddValue("ClassCode",m_strClassCode,typeof(String));
            // The declared type passed here must match the type used by the matching GetValue or
            // GetDateTime call.
            info.AddValue("AssetsTypeCode",m_AssetsTypeCode,
                typeof(CoEnumerateInteger));
            info.AddValue("RootClassCode",m_strRootClassCode,typeof(String));
            info.AddValue("ParentClassCode",m_strParentClassCode,typeof(String));
            info.AddValue("ClassName",m_strClassName,typeof(String));
            info.AddValue("IsDelete",m_IsDelete,typeof(CoBooleanType));
            info.AddValue("IsFail",m_IsFail,typeof(CoBooleanType));
            info.AddValue("MakeMan",m_strMakeMan,typeof(String));
            info.AddValue("MakeTime",m_MakeTime,typeof(DateTime));
            info.AddValue("FromMakeTime",m_FromMakeTime,typeof(DateTime));
            info.AddValue("ToMakeTime",m_ToMakeTime,typeof(DateTime));
            info.AddValue("EditMan",m_strEditMan,typeof(String));
            info.AddValue("EditTime",m_EditTime,typeof(DateTime));
            info.AddValue("FromEditTime",m_FromEditTime,typeof(DateTime));
            info.AddValue("ToEditTime",m_ToEditTime,typeof(DateTime));
            info.AddValue("Remark",m_strRemark,typeof(String));
        }

        /// <summary>
        /// 从XML文件中初始化
        /// </summary>
        /// <param name="reader">XML读取器</param>
        protected override void XmlDeserialize(System.Xml.XmlReader reader) {
            // Reads sixteen consecutive XML elements from reader, one per field, in exactly the
            // order XmlSerialize writes them. A fresh XmlSerializer is built for each element's
            // type.
            System.Xml.Serialization.XmlSerializer mySerializer = null;
            mySerializer=new System.Xml.Serialization.XmlSerializer(
				   typeof(String));
            // Nothing is matched by name. If XmlSerialize swapped two entries of the same type,
            // for example ClassCode and RootClassCode, the two values would silently change places
            // here.
            m_strClassCode=(String)mySerializer.Deserialize(reader);
            mySerializer=new System.Xml.Serialization.XmlSerializer(
				   typeof(CoEnumerateInteger));
            // The asset type is the second element, read with a serializer for CoEnumerateInteger.
            m_AssetsTypeCode=(CoEnumerateInteger)mySerializer.Deserialize(reader);
            mySerializer=new System.Xml.Serialization.XmlSerializer(
				   typeof(String));
            m_strRootClassCode=(String)mySerializer.Deserialize(reader);
            mySerializer=new System.Xml.Serialization.XmlSerializer(
				   typeof(String));
            m_strParentClassCode=(String)mySerializer.Deserialize(reader);
            mySerializer=new System.Xml.Serialization.XmlSerializer(
				   typeof(String));
            m_strClassName=(String)mySerializer.Deserialize(reader);
            mySerializer=new System.Xml.Serialization.XmlSerializer(
				   typeof(CoBooleanType));
            // The two flags come sixth and seventh, after the four leading strings.
            m_IsDelete=(CoBooleanType)mySerializer.Deserialize(reader);
            mySerializer=new System.Xml.Serialization.XmlSerializer(
				   typeof(CoBooleanType));
            m_IsFail=(CoBooleanType)mySerializer.Deserialize(reader);
            mySerializer=new System.Xml.Serialization.XmlSerializer(
				   typeof(String));
            m_strMakeMan=(String)mySerializer.Deserialize(reader);
            mySerializer=new System.Xml.Serialization.XmlSerializer(
				   typeof(DateTime));
            // The time values are read as DateTime elements, each immediately after the name or
            // bound that precedes it in the order.
            m_MakeTime=(DateTime)mySerializer.Deserialize(reader);
            mySerializer=new System.Xml.Serialization.XmlSerializer(
				   typeof(DateTime));
            m_FromMakeTime=(DateTime)mySerializer.Deserialize(reader);
            mySerializer=new System.Xml.Serialization.XmlSerializer(
				   typeof(DateTime));
            m_ToMakeTime=(DateTime)mySerializer.Deserialize(reader);
            mySerializer=new System.Xml.Serialization.XmlSerializer(
				   typeof(String));
            m_strEditMan=(String)mySerializer.Deserialize(reader);
            mySerializer=new System.Xml.Serialization.XmlSerializer(
				   typeof(DateTime));
            m_EditTime=(DateTime)mySerializer.Deserialize(reader);
            mySerializer=new System.Xml.Serialization.XmlSerializer(
				   typeof(DateTime));
            m_FromEditTime=(DateTime)mySerializer.Deserialize(reader);
            mySerializer=new System.Xml.Serialization.XmlSerializer(
				   typeof(DateTime));
            m_ToEditTime=(DateTime)mySerializer.Deserialize(reader);
            mySerializer=new System.Xml.Serialization.XmlSerializer(
				   typeof(String));
            // Remark is the last element, so the reader ends positioned after the record's
            // sixteenth value.
            m_strRemark=(String)mySerializer.Deserialize(reader);
        }

        /// <summary>
        /// 序列化XML文件
        /// </summary>
        /// <param name="writer">XML写入器</param>
        protected override void XmlSerialize(System.Xml.XmlWriter writer) {
            // Writes each field as its own XmlSerializer element, in the same sequence
            // XmlDeserialize consumes. Changing the order here requires the same change there.
            System.Xml.Serialization.XmlSerializer mySerializer=null;
            mySerializer=new System.Xml.Serialization.XmlSerializer(
				   typeof(String));
            // The first element written is the class code, matching the first read in
            // XmlDeserialize.
            mySerializer.Serialize(writer,m_strClassCode);
            mySerializer=new System.Xml.Serialization.XmlSerializer(
				   typeof(CoEnumerateInteger));
            mySerializer.Serialize(writer,m_AssetsTypeCode);
            mySerializer=new System.Xml.Serialization.XmlSerializer(
				   typeof(String));
            mySerializer.Serialize(writer,m_strRootClassCode);
            mySerializer=new System.Xml.Serialization.XmlSerializer(
				   typeof(String));
            mySerializer.Serialize(writer,m_strParentClassCode);
            mySerializer=new System.Xml.Serialization.XmlSerializer(
				   typeof(String));
            mySerializer.Serialize(writer,m_strClassName);
            mySerializer=new System.Xml.Serialization.XmlSerializer(
				   typeof(CoBooleanType));
            mySerializer.Serialize(writer,m_IsDelete);
            mySerializer=new System.Xml.Serialization.XmlSerializer(
				   typeof(CoBooleanType));
            mySerializer.Serialize(writer,m_IsFail);
            mySerializer=new System.Xml.Serialization.XmlSerializer(
				   typeof(String));
            mySerializer.Serialize(writer,m_strMakeMan);
            mySerializer=new System.Xml.Serialization.XmlSerializer(
				   typeof(DateTime));
            // The make-time group follows in the order maker, time, start bound, end bound, and
            // the edit group repeats that pattern.
            mySerializer.Serialize(writer,m_MakeTime);
            mySerializer=new System.Xml.Serialization.XmlSerializer(
				   typeof(DateTime));
            mySerializer.Serialize(writer,m_FromMakeTime);
            mySerializer=new System.Xml.Serialization.XmlSerializer(
				   typeof(DateTime));
            mySerializer.Serialize(writer,m_ToMakeTime);
            mySerializer=new System.Xml.Serialization.XmlSerializer(
				   typeof(String));
            mySerializer.Serialize(writer,m_strEditMan);
            mySerializer=new System.Xml.Serialization.XmlSerializer(
				   typeof(DateTime));
            mySerializer.Serialize(writer,m_EditTime);
            mySerializer=new System.Xml.Serialization.XmlSerializer(
				   typeof(DateTime));
            mySerializer.Serialize(writer,m_FromEditTime);
            mySerializer=new System.Xml.Serialization.XmlSerializer(
				   typeof(DateTime));
            mySerializer.Serialize(writer,m_ToEditTime);
            mySerializer=new System.Xml.Serialization.XmlSerializer(
				   typeof(String));
            // Remark closes the sequence; any field added later must be written after it in both
            // XML methods, or inserted at the same position in each.
            mySerializer.Serialize(writer,m_strRemark);
        }

        /// <summary>
        /// 复制对象
        /// </summary>
        /// <returns>复制后的对象</returns>
        public override object Clone() {
            // Clone goes through the copy constructor, so the clone carries all sixteen values,
            // including the From/To bounds.
            return new TBrAssetConfigClass(this);
        }

        /// <summary>
        /// 将当前对象写入Json元素
        /// </summary>
        /// <param name="element">Json元素</param>
        protected override void SaveToJsonElement(Hashtable element) {
            // Writes the fields under the same key names the binary path uses, via the base
            // class's typed JsonSet helpers. LoadFromJsonElement reads the same keys back.
            JsonSetString(element,"ClassCode",m_strClassCode);
            JsonSetEnumerateInteger(element,"AssetsTypeCode",m_AssetsTypeCode);
            JsonSetString(element,"RootClassCode",m_strRootClassCode);
            JsonSetString(element,"ParentClassCode",m_strParentClassCode);
            JsonSetString(element,"ClassName",m_strClassName);
            // Each flag is written with the boolean-type helper that pairs with JsonGetBooleanType
            // on load.
            JsonSetBooleanType(element,"IsDelete",m_IsDelete);
            JsonSetBooleanType(element,"IsFail",m_IsFail);
            JsonSetString(element,"MakeMan",m_strMakeMan);
            JsonSetDateTime(element,"MakeTime",m_MakeTime);
            JsonSetDateTime(element,"FromMakeTime",m_FromMakeTime);
            JsonSetDateTime(element,"ToMakeTime",m_ToMakeTime);
            JsonSetString(element,"EditMan",m_strEditMan);
            JsonSetDateTime(element,"EditTime",m_EditTime);
            JsonSetDateTime(element,"FromEditTime",m_FromEditTime);
            JsonSetDateTime(element,"ToEditTime",m_ToEditTime);
            JsonSetString(element,"Remark",m_strRemark);
        }

        /// <summary>
        /// 用协议配置Json元素装载数据至当前对象
        /// </summary>
        /// <param name="element">Json元素</param>
        protected override void LoadFromJsonElement(Hashtable element) {
            // Overwrites every field from element through the base JsonGet helpers, bypassing the
            // trimming setters. String values therefore keep whatever spaces the element holds.
            m_strClassCode=JsonGetString(element,"ClassCode");
            m_AssetsTypeCode=JsonGetEnumerateInteger(element,"AssetsTypeCode");
            m_strRootClassCode=JsonGetString(element,"RootClassCode");
            m_strParentClassCode=JsonGetString(element,"ParentClassCode");
            m_strClassName=JsonGetString(element,"ClassName");
            m_IsDelete=JsonGetBooleanType(element,"IsDelete");
            m_IsFail=JsonGetBooleanType(element,"IsFail");
            m_strMakeMan=JsonGetString(element,"MakeMan");
            m_MakeTime=JsonGetDateTime(element,"MakeTime");
            m_FromMakeTime=JsonGetDateTime(element,"FromMakeTime");
            m_ToMakeTime=JsonGetDateTime(element,"ToMakeTime");
            m_strEditMan=JsonGetString(element,"EditMan");
            m_EditTime=JsonGetDateTime(element,"EditTime");
            m_FromEditTime=JsonGetDateTime(element,"FromEditTime");
            m_ToEditTime=JsonGetDateTime(element,"ToEditTime");
            // Remark is the last of the sixteen keys, matching the write order in
            // SaveToJsonElement.
            m_strRemark=JsonGetString(element,"Remark");
        }
    }
}
