/*
 * Holds one user-group permission record: a group id, a permission code, a typed property with its
 * value, and a unique number. It also carries three query-only values (group ids, unit codes and
 * an int QueryDistinct) used as search criteria. Property setters trim strings, but constructors
 * and the readers assign fields directly. The values travel through binary SerializationInfo,
 * positional XML, JSON and Clone, and each reader must match its writer's keys or order. JSON
 * carries only the five record values, while the other three paths carry all eight.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
namespace Galnolor.EpsInterface.User.GroupPurview
{
	/// <summary>
	/// 用户组权限
	/// </summary>
	[Serializable]
	public class TBrUserGroupPurview : TBoDatum
	{
		#region 成员变量

		/// <summary>
		/// 成员变量：备注
		/// </summary>
		private string m_strGroupId;
		/// <summary>
		/// 成员变量：备注
		/// </summary>
		private string m_strPurviewCode;
		/// <summary>
		/// 成员变量：属性类型
		/// </summary>
		private CoEnumerateInteger m_PropertyType;
		/// <summary>
		/// 成员变量：属性值
		/// </summary>
		private string m_strPropertyValue;
		/// <summary>
		/// 成员变量：唯一编码
		/// </summary>
		private string m_strUniqueNo;

		///自定义查询条件
		private string m_strQueryGroupIds;
		private string m_strQueryUnitCodes;	
		/// <summary>
		/// Stays at Int32.MinValue from the parameterless constructor until a caller sets it.
		/// </summary>
		private int m_nQueryDistinct;

		#endregion

		#region 构造函数

		/// <summary>
		/// Every string starts empty and PropertyType starts at Unknown, so getters on a new object
		/// never return null strings.
		/// </summary>
		public TBrUserGroupPurview() : base()
		{
			this.m_strGroupId = string.Empty;
			this.m_strPurviewCode = string.Empty;
			this.m_PropertyType = CoEnumerateInteger.Unknown;
			this.m_strPropertyValue = string.Empty;
			this.m_strUniqueNo = string.Empty;

			m_strQueryGroupIds = string.Empty;
			m_strQueryUnitCodes = string.Empty;
			m_nQueryDistinct = Int32.MinValue;
		}

		/// <summary>
		/// Copies all eight values, query fields included, through getters that return the stored
		/// fields unchanged. With a null reference it returns at once, and every field keeps its
		/// CLR default: null strings, 0 for QueryDistinct, and the type default for PropertyType.
		/// These are not the values the parameterless constructor sets.
		/// </summary>
		public TBrUserGroupPurview(TBrUserGroupPurview reference)
		{
			if(reference == null)
				return;

			this.m_strGroupId = reference.GroupId;
			this.m_strPurviewCode = reference.PurviewCode;
			this.m_PropertyType = reference.PropertyType;
			this.m_strPropertyValue = reference.PropertyValue;
			this.m_strUniqueNo = reference.UniqueNo;
			m_strQueryGroupIds = reference.QueryGroupIds;
			m_strQueryUnitCodes = reference.QueryUnitCodes;
			m_nQueryDistinct = reference.QueryDistinct;
		}

		/// <summary>
		/// Reads the same eight keys that Serialize writes. If a key is renamed on one side only,
		/// the lookup finds nothing and SerializationInfo throws SerializationException.
		/// </summary>
		protected TBrUserGroupPurview(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			this.m_strGroupId = info.GetString("GroupId");
			this.m_strPurviewCode = info.GetString("PurviewCode");
			this.m_PropertyType = (CoEnumerateInteger)info.GetValue("PropertyType", typeof(CoEnumerateInteger));
			this.m_strPropertyValue = info.GetString("PropertyValue");
			this.m_strUniqueNo = info.GetString("UniqueNo");
			m_strQueryGroupIds = info.GetString("QueryGroupIds");
			m_strQueryUnitCodes = info.GetString("QueryUnitCodes");
			m_nQueryDistinct = info.GetInt32("QueryDistinct");
		}

		#endregion

		#region 权限
		/// <summary>
		/// 备注
		/// </summary>
		public string GroupId
		{
			get
			{
				return m_strGroupId;
			}
			set
			{
				// Trim means a null value throws NullReferenceException, and " A01 " is stored as
				// "A01". Every string setter here works the same way, but values arriving through
				// constructors or deserialization are stored without trimming.
				m_strGroupId = value.Trim();
			}
		}

		/// <summary>
		/// 备注
		/// </summary>
		public string PurviewCode
		{
			get
			{
				return m_strPurviewCode;
			}
			set
			{
				m_strPurviewCode = value.Trim();
			}
		}

		/// <summary>
		/// 属性类型
		/// </summary>
		public CoEnumerateInteger PropertyType
		{
			get
			{
				return m_PropertyType;
			}
			set
			{
				m_PropertyType = value;
			}
		}

		/// <summary>
		/// 属性值
		/// </summary>
		public string PropertyValue
		{
			get
			{
				return m_strPropertyValue;
			}
			set
			{
				m_strPropertyValue = value.Trim();
			}
		}

		/// <summary>
		/// 唯一编码
		/// </summary>
		public string UniqueNo
		{
			get
			{
				return m_strUniqueNo;
			}
			set
			{
				m_strUniqueNo = value.Trim();
			}
		}

		/// <summary>
		/// 用于组查询
		/// </summary>
		public string QueryGroupIds
		{
			get
			{
				return m_strQueryGroupIds;
			}
			set
			{
				m_strQueryGroupIds = value.Trim();
			}
		}

		/// <summary>
		/// 用于单位查询
		/// </summary>
		public string QueryUnitCodes
		{
			get
			{
				return m_strQueryUnitCodes;
			}
			set
			{
				m_strQueryUnitCodes = value.Trim();
			}
		}

		/// <summary>
		/// 用于去重查询
		/// </summary>
		public int QueryDistinct
		{
			get
			{
				return m_nQueryDistinct;
			}
			set
			{
				// Unlike the string properties, no normalising is done, so any int, Int32.MinValue
				// included, is kept as given.
				m_nQueryDistinct = value;
			}
		}
		#endregion

		#region 序列化方法(BACK)

		#region 序列化方法
		/// <summary>
		/// Mirrors the serialization constructor key for key, so a change to the stored keys must
		/// be made in Serialize, here and in that constructor together.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			this.m_strGroupId = info.GetString("GroupId");
			this.m_strPurviewCode = info.GetString("PurviewCode");
			this.m_PropertyType = (CoEnumerateInteger)info.GetValue("PropertyType", typeof(CoEnumerateInteger));
			this.m_strPropertyValue = info.GetString("PropertyValue");
			this.m_strUniqueNo = info.GetString("UniqueNo");
			m_strQueryGroupIds = info.GetString("QueryGroupIds");
			m_strQueryUnitCodes = info.GetString("QueryUnitCodes");
			m_nQueryDistinct = info.GetInt32("QueryDistinct");
		}

		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("GroupId", m_strGroupId, typeof(string));
			info.AddValue("PurviewCode", m_strPurviewCode, typeof(string));
			info.AddValue("PropertyType", m_PropertyType, typeof(CoEnumerateInteger));
			info.AddValue("PropertyValue", m_strPropertyValue, typeof(string));
			info.AddValue("UniqueNo", m_strUniqueNo, typeof(string));
			info.AddValue("QueryGroupIds",m_strQueryGroupIds,typeof(string));
			info.AddValue("QueryUnitCodes",m_strQueryUnitCodes,typeof(string));
			info.AddValue("QueryDistinct",m_nQueryDistinct,typeof(int));
		}
		#endregion

		#region XmlSerialize方法
		/// <summary>
		/// Reads values by position, in exactly the order XmlSerialize writes them: the five record
		/// values, then QueryGroupIds, QueryUnitCodes and QueryDistinct. Moving, adding or dropping
		/// a step on one side only shifts every later value onto the wrong field or breaks the
		/// read.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer serializer;
			// 权限
			serializer = new XmlSerializer(typeof(string));
			this.m_strGroupId = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strPurviewCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			this.m_PropertyType = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strPropertyValue = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strUniqueNo = (string)serializer.Deserialize(reader);
			
			serializer = new XmlSerializer(typeof(string));
			this.m_strQueryGroupIds = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strQueryUnitCodes = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			this.m_nQueryDistinct = (int)serializer.Deserialize(reader);
			
		}

		/// <summary>
		/// A new XmlSerializer typed to each field's type is created for every value, and the write
		/// order defines the layout XmlDeserialize expects.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializer;
			// 权限
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strGroupId);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strPurviewCode);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_PropertyType);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strPropertyValue);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strUniqueNo);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strQueryGroupIds);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strQueryUnitCodes);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nQueryDistinct);
			
		}
		#endregion

		#endregion
		#region 对象克隆方法(BACK)
		/// <summary>
		/// Goes through the copy constructor, so all eight values carry over. Reassigning a string
		/// property on the copy leaves the source unchanged.
		/// </summary>
		public override object Clone()
		{
			return new TBrUserGroupPurview(this);
		}
		#endregion
		#region JSON 序列化方法(BACK)
		/// <summary>
		/// Writes only the five record values. QueryGroupIds, QueryUnitCodes and QueryDistinct
		/// never reach JSON.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "GroupId", this.m_strGroupId);
			JsonSetString(element, "PurviewCode", this.m_strPurviewCode);
			JsonSetEnumerateInteger(element, "PropertyType", this.m_PropertyType);
			JsonSetString(element, "PropertyValue", this.m_strPropertyValue);
			JsonSetString(element, "UniqueNo", this.m_strUniqueNo);
		}
		/// <summary>
		/// Loads the same five keys, so the three query fields keep whatever this object already
		/// held before loading.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			this.m_strGroupId = JsonGetString(element, "GroupId");
			this.m_strPurviewCode = JsonGetString(element, "PurviewCode");
			this.m_PropertyType = JsonGetEnumerateInteger(element, "PropertyType");
			this.m_strPropertyValue = JsonGetString(element, "PropertyValue");
			this.m_strUniqueNo = JsonGetString(element, "UniqueNo");
		}
		#endregion
	}
}
