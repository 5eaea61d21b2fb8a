/*
 * A serializable data record for an epidemic plan. It holds the plan's code, title, type code,
 * keywords and content, a sealed flag, the maker and editor with their times, paired From/To times
 * for making and editing, and a remark. It extends TBoDatum and overrides its binary, XML and JSON
 * save and load hooks, plus Clone. Each save and load pair handles the same fifteen fields under
 * the same names, so a round trip through any one format restores the whole object. String setters
 * trim their input; the constructors and loaders assign fields directly and skip that trimming.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.EpidemicPlan {
	/// <summary>
	/// Marked serializable so runtime formatters accept it; the field payload itself comes from the
	/// Serialize override below.
	/// </summary>
	[Serializable]
	public class TBrEpidemicPlan : TBoDatum {
		
		#region 数据成员
		private string m_strPlanCode; // 预案编号
		private string m_strPlanTitle; // 预案主题
		private string m_strPlanTypeCode; // 类型编号
		private string m_strKeywords; // 关键字
		private string m_strPlanContent; // 预案内容
		/// <summary>
		/// This is a CoBooleanType rather than a bool, so it can hold CoBooleanType.Unknown, which
		/// is what the parameterless constructor assigns.
		/// </summary>
		private CoBooleanType m_IsFail; // 是否封存
		private string m_strMakeMan; // 制作人
		private DateTime m_MakeTime; // 制作时间
		/// <summary>
		/// The four From/To fields get no value in the parameterless constructor, so they keep
		/// default(DateTime), which equals DateTime.MinValue. Nothing in this class relates them to
		/// MakeTime or EditTime; they are only stored, copied and serialized.
		/// </summary>
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan; // 编辑人
		private DateTime m_EditTime; // 编辑时间
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark; // 备注

		#endregion 数据成员
		
		#region 构造析构

		/// <summary>
		/// Strings start empty rather than null, so a caller reading a property before any set gets
		/// "" and a later trim on that value does not throw.
		/// </summary>
		public TBrEpidemicPlan(){
			this.m_strPlanCode = string.Empty; 
			this.m_strPlanTitle = string.Empty; 
			this.m_strPlanTypeCode = string.Empty; 
			this.m_strKeywords = string.Empty; 
			this.m_strPlanContent = string.Empty; 
			this.m_IsFail = CoBooleanType.Unknown;
			this.m_strMakeMan = string.Empty; 
			this.m_MakeTime = DateTime.MinValue;
			this.m_strEditMan = string.Empty; 
			this.m_EditTime = DateTime.MinValue;
			this.m_strRemark = string.Empty; 
		}

		/// <summary>
		/// A null reference returns at once and leaves every field at its CLR default. Strings are
		/// then null, not "" as the parameterless constructor gives. Strings are copied by
		/// reference, which is harmless because they are immutable: setting a property on one
		/// object replaces its reference and leaves the other object unchanged.
		/// </summary>
		public TBrEpidemicPlan(TBrEpidemicPlan reference){
			if(reference == null) return;
			this.m_strPlanCode = reference.PlanCode; 
			this.m_strPlanTitle = reference.PlanTitle; 
			this.m_strPlanTypeCode = reference.PlanTypeCode; 
			this.m_strKeywords = reference.Keywords; 
			this.m_strPlanContent = reference.PlanContent; 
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
		/// Forwards to TBoDatum's serialization constructor and reads no fields itself.
		/// </summary>
		protected TBrEpidemicPlan(SerializationInfo info, StreamingContext context) : base (info, context) {
		}
		
		#endregion 构造析构

		#region 属性

		/// <summary>
		/// 预案编号
		/// </summary>
		public string PlanCode {
			set {
				// The value is trimmed before it is stored. For example, "  P001 " becomes "P001".
				// A null value makes Trim throw NullReferenceException, so callers must pass ""
				// rather than null to clear a string property. The other string setters follow the
				// same rule.
				m_strPlanCode = value.Trim(); 
			} 
			get {
				return this.m_strPlanCode;
			}
		}	
		/// <summary>
		/// 预案主题
		/// </summary>
		public string PlanTitle {
			set {
				m_strPlanTitle = value.Trim(); 
			} 
			get {
				return this.m_strPlanTitle;
			}
		}	
		/// <summary>
		/// 类型编号
		/// </summary>
		public string PlanTypeCode {
			set {
				m_strPlanTypeCode = value.Trim(); 
			} 
			get {
				return this.m_strPlanTypeCode;
			}
		}	
		/// <summary>
		/// 关键字
		/// </summary>
		public string Keywords {
			set {
				m_strKeywords = value.Trim(); 
			} 
			get {
				return this.m_strKeywords;
			}
		}	
		/// <summary>
		/// 预案内容
		/// </summary>
		public string PlanContent {
			set {
				m_strPlanContent = value.Trim(); 
			} 
			get {
				return this.m_strPlanContent;
			}
		}	
		/// <summary>
		/// 是否封存
		/// </summary>
		public CoBooleanType IsFail {
			set {
				// The value is stored as given; it is not trimmed or checked against any
				// particular value.
				m_IsFail = value; 
			} 
			get {
				return this.m_IsFail;
			}
		}	
		/// <summary>
		/// 制作人
		/// </summary>
		public string MakeMan {
			set {
				m_strMakeMan = value.Trim(); 
			} 
			get {
				return this.m_strMakeMan;
			}
		}	
		/// <summary>
		/// 制作时间
		/// </summary>
		public DateTime MakeTime {
			set {
				// The value is stored untouched, with no range check, so DateTime.MinValue can
				// stand here as a value like any other.
				m_MakeTime = value; 
			} 
			get {
				return this.m_MakeTime;
			}
		}	
		/// <summary>
		/// 制作时间
		/// </summary>
		public DateTime FromMakeTime {
			// Nothing here enforces FromMakeTime <= ToMakeTime; the caller has to supply a
			// sensible pair.
			set {
				m_FromMakeTime = value; 
			} 
			get {
				return this.m_FromMakeTime;
			}
		}	
		/// <summary>
		/// 制作时间
		/// </summary>
		public DateTime ToMakeTime {
			set {
				m_ToMakeTime = value; 
			} 
			get {
				return this.m_ToMakeTime;
			}
		}	
		/// <summary>
		/// 编辑人
		/// </summary>
		public string EditMan {
			set {
				m_strEditMan = value.Trim(); 
			} 
			get {
				return this.m_strEditMan;
			}
		}	
		/// <summary>
		/// 编辑时间
		/// </summary>
		public DateTime EditTime {
			set {
				m_EditTime = value; 
			} 
			get {
				return this.m_EditTime;
			}
		}	
		/// <summary>
		/// 编辑时间
		/// </summary>
		public DateTime FromEditTime {
			set {
				m_FromEditTime = value; 
			} 
			get {
				return this.m_FromEditTime;
			}
		}	
		/// <summary>
		/// 编辑时间
		/// </summary>
		public DateTime ToEditTime {
			set {
				m_ToEditTime = value; 
			} 
			get {
				return this.m_ToEditTime;
			}
		}	
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark {
			set {
				m_strRemark = value.Trim(); 
			} 
			get {
				return this.m_strRemark;
			}
		}	

		#endregion 属性

		#region 串行化/反串行化

		/// <summary>
		/// Values are read by name, so their order here does not matter. Every name must still be
		/// present, because SerializationInfo throws SerializationException for a missing entry.
		/// Adding a field therefore means adding it to Serialize as well, and a stream saved
		/// without it will then fail to load.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context) {
			m_strPlanCode = info.GetString("PlanCode"); 
			m_strPlanTitle = info.GetString("PlanTitle"); 
			m_strPlanTypeCode = info.GetString("PlanTypeCode"); 
			m_strKeywords = info.GetString("Keywords"); 
			m_strPlanContent = info.GetString("PlanContent"); 
			// SerializationInfo has no typed getter for this enum, so the value is fetched as
			// CoBooleanType through GetValue and then cast.
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan = info.GetString("MakeMan"); 
			m_MakeTime = info.GetDateTime("MakeTime");    
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan"); 
			m_EditTime = info.GetDateTime("EditTime");    
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			m_strRemark = info.GetString("Remark"); 
		}

		/// <summary>
		/// Writes one entry per field, with the declared type, under a key equal to the property
		/// name; the keys must match those read in Deserialize.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context) {
			info.AddValue("PlanCode", m_strPlanCode, typeof(string)); 
			info.AddValue("PlanTitle", m_strPlanTitle, typeof(string)); 
			info.AddValue("PlanTypeCode", m_strPlanTypeCode, typeof(string)); 
			info.AddValue("Keywords", m_strKeywords, typeof(string)); 
			info.AddValue("PlanContent", m_strPlanContent, typeof(string)); 
			info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType)); 
			info.AddValue("MakeMan", m_strMakeMan, typeof(string)); 
			info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan", m_strEditMan, typeof(string)); 
			info.AddValue("EditTime", m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
			info.AddValue("Remark", m_strRemark, typeof(string)); 
		}

		/// <summary>
		/// Unlike the binary path, this one is positional. Each XmlSerializer reads the next
		/// element from the reader, and that element is named after the type (string, dateTime),
		/// not after the field. The order must therefore match XmlSerialize exactly. If two string
		/// fields were swapped in one method only, their values would load into each other's fields
		/// without any error.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader) {
			XmlSerializer lZXmlS_PlanCode = new XmlSerializer(typeof(string));
			m_strPlanCode = (string)lZXmlS_PlanCode.Deserialize(reader); 
			XmlSerializer lZXmlS_PlanTitle = new XmlSerializer(typeof(string));
			m_strPlanTitle = (string)lZXmlS_PlanTitle.Deserialize(reader); 
			XmlSerializer lZXmlS_PlanTypeCode = new XmlSerializer(typeof(string));
			m_strPlanTypeCode = (string)lZXmlS_PlanTypeCode.Deserialize(reader); 
			XmlSerializer lZXmlS_Keywords = new XmlSerializer(typeof(string));
			m_strKeywords = (string)lZXmlS_Keywords.Deserialize(reader); 
			XmlSerializer lZXmlS_PlanContent = new XmlSerializer(typeof(string));
			m_strPlanContent = (string)lZXmlS_PlanContent.Deserialize(reader); 
			XmlSerializer lZXmlS_IsFail = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)lZXmlS_IsFail.Deserialize(reader);
			XmlSerializer lZXmlS_MakeMan = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)lZXmlS_MakeMan.Deserialize(reader); 
			XmlSerializer lZXmlS_MakeTime = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)lZXmlS_MakeTime.Deserialize(reader);
			XmlSerializer lZXmlS_FromMakeTime = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)lZXmlS_FromMakeTime.Deserialize(reader);
			XmlSerializer lZXmlS_ToMakeTime = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)lZXmlS_ToMakeTime.Deserialize(reader);
			XmlSerializer lZXmlS_EditMan = new XmlSerializer(typeof(string));
			m_strEditMan = (string)lZXmlS_EditMan.Deserialize(reader); 
			XmlSerializer lZXmlS_EditTime = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)lZXmlS_EditTime.Deserialize(reader);
			XmlSerializer lZXmlS_FromEditTime = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)lZXmlS_FromEditTime.Deserialize(reader);
			XmlSerializer lZXmlS_ToEditTime = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)lZXmlS_ToEditTime.Deserialize(reader);
			XmlSerializer lZXmlS_Remark = new XmlSerializer(typeof(string));
			m_strRemark = (string)lZXmlS_Remark.Deserialize(reader); 
		}

		/// <summary>
		/// Writes fifteen elements in a fixed order: PlanCode, PlanTitle, PlanTypeCode, Keywords,
		/// PlanContent, IsFail, MakeMan, the three make times, EditMan, the three edit times, then
		/// Remark. XmlDeserialize expects exactly this sequence.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer) {
			XmlSerializer lZXmlS_PlanCode = new XmlSerializer(typeof(string));
			lZXmlS_PlanCode.Serialize(writer, m_strPlanCode);
			XmlSerializer lZXmlS_PlanTitle = new XmlSerializer(typeof(string));
			lZXmlS_PlanTitle.Serialize(writer, m_strPlanTitle);
			XmlSerializer lZXmlS_PlanTypeCode = new XmlSerializer(typeof(string));
			lZXmlS_PlanTypeCode.Serialize(writer, m_strPlanTypeCode);
			XmlSerializer lZXmlS_Keywords = new XmlSerializer(typeof(string));
			lZXmlS_Keywords.Serialize(writer, m_strKeywords);
			XmlSerializer lZXmlS_PlanContent = new XmlSerializer(typeof(string));
			lZXmlS_PlanContent.Serialize(writer, m_strPlanContent);
			XmlSerializer lZXmlS_IsFail = new XmlSerializer(typeof(CoBooleanType));
			lZXmlS_IsFail.Serialize(writer, m_IsFail);		
			XmlSerializer lZXmlS_MakeMan = new XmlSerializer(typeof(string));
			lZXmlS_MakeMan.Serialize(writer, m_strMakeMan);
			XmlSerializer lZXmlS_MakeTime = new XmlSerializer(typeof(DateTime));
			lZXmlS_MakeTime.Serialize(writer, m_MakeTime);
			XmlSerializer lZXmlS_FromMakeTime = new XmlSerializer(typeof(DateTime));
			lZXmlS_FromMakeTime.Serialize(writer, m_FromMakeTime);
			XmlSerializer lZXmlS_ToMakeTime = new XmlSerializer(typeof(DateTime));
			lZXmlS_ToMakeTime.Serialize(writer, m_ToMakeTime);
			XmlSerializer lZXmlS_EditMan = new XmlSerializer(typeof(string));
			lZXmlS_EditMan.Serialize(writer, m_strEditMan);
			XmlSerializer lZXmlS_EditTime = new XmlSerializer(typeof(DateTime));
			lZXmlS_EditTime.Serialize(writer, m_EditTime);
			XmlSerializer lZXmlS_FromEditTime = new XmlSerializer(typeof(DateTime));
			lZXmlS_FromEditTime.Serialize(writer, m_FromEditTime);
			XmlSerializer lZXmlS_ToEditTime = new XmlSerializer(typeof(DateTime));
			lZXmlS_ToEditTime.Serialize(writer, m_ToEditTime);
			XmlSerializer lZXmlS_Remark = new XmlSerializer(typeof(string));
			lZXmlS_Remark.Serialize(writer, m_strRemark);
		}

		/// <summary>
		/// Builds the copy through the copy constructor, so the clone carries all fifteen fields,
		/// including the From/To times.
		/// </summary>
		public override object Clone() {
			return new TBrEpidemicPlan(this);				
		}
		
        #endregion 串行化/反串行化
	    
        #region Json化/反Json化
        /// <summary>
        /// Json化
        /// </summary>
        /// <param name="element"></param>
        protected override void SaveToJsonElement(Hashtable element){
			// Stores each field under the same key names used by the binary path. The enum and
			// dates go through their own typed helpers rather than JsonSetString.
			JsonSetString(element, "PlanCode", this.m_strPlanCode);
			JsonSetString(element, "PlanTitle", this.m_strPlanTitle);
			JsonSetString(element, "PlanTypeCode", this.m_strPlanTypeCode);
			JsonSetString(element, "Keywords", this.m_strKeywords);
			JsonSetString(element, "PlanContent", this.m_strPlanContent);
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
        /// 反Json化
        /// </summary>
        /// <param name="element"></param>
        protected override void LoadFromJsonElement(Hashtable element){
			// Each field is loaded from the key that SaveToJsonElement writes. The results are
			// assigned straight to the fields, so loaded strings are not trimmed the way the
			// property setters would trim them.
			m_strPlanCode = JsonGetString(element, "PlanCode");
			m_strPlanTitle = JsonGetString(element, "PlanTitle");
			m_strPlanTypeCode = JsonGetString(element, "PlanTypeCode");
			m_strKeywords = JsonGetString(element, "Keywords");
			m_strPlanContent = JsonGetString(element, "PlanContent");
			m_IsFail = JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			m_strRemark = JsonGetString(element, "Remark");

		}

		#endregion Json化/反Json化

	}
}
