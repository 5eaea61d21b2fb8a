/*
 * Holds a three-level permission set: a list of purview entries keyed by code, each with a list of
 * properties keyed by a CoEnumerateInteger type, each with a list of string values. The public
 * Add, Remove, IsExists and Get methods pass the code through TrimString and locate entries with
 * the Anchor and Find helpers by linear search. Add creates missing levels, while the readers
 * return false, -1 or null when a level is missing. Copying, Clone and Merge copy nested entries,
 * so the result shares no lists with its source. Each level has binary and XML serialization that
 * writes and reads its fields under fixed names and in a fixed order, so both directions must
 * change together.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.User
{
	/// <summary>
	/// 类TBoPurviewSeries表示权限集。 
	/// </summary>
	[Serializable]
	public class TBoPurviewSeries : TBoDatum
	{
		#region 非公共数据定义

		#region TProperty

		/// <summary>
		/// 类TProperty表示权限属性。
		/// </summary>
		[Serializable]
		public class TProperty : TBoDatum
		{
			#region 非公共数据定义

			/// <summary>
			/// 权限属性类型。
			/// </summary>
			CoEnumerateInteger m_PropertyType;

			/// <summary>
			/// 权限属性值列表。
			/// </summary>
			List<string> m_PropertyValues;

			#endregion

			#region 构造和析构

			/// <summary>
			/// 构造函数TProperty。
			/// </summary>
			internal TProperty()
			{
				// The parameterless form starts with the Unknown type and an empty value list. The
				// copy constructor builds on this state through this(), and the list is never left
				// null here.
				m_PropertyType = CoEnumerateInteger.Unknown;
				m_PropertyValues = new List<string>();
			}

			/// <summary>
			/// 构造函数TProperty。
			/// </summary>
			internal TProperty(CoEnumerateInteger propertyType)
			{ 
				// Add creates properties through this form, so every new property starts with the
				// given type and no values.
				m_PropertyType = propertyType;
				m_PropertyValues = new List<string>();
			}

			/// <summary>
			/// 拷贝构造函数TProperty。
			/// </summary>
			internal TProperty(TProperty reference) : this()
			{
				// A null reference leaves the Unknown, empty state set by this(). Values are
				// copied into this object's own list, so later edits to either list do not reach
				// the other.
				if(reference == null)return;
				m_PropertyType = reference.PropertyType;
				for(int index=0; index < reference.PropertyValues.Count; index++)
					m_PropertyValues.Add(reference.PropertyValues[index]);
			}

			/// <summary>
			/// 二进制反序列化构造函数TProperty。
			/// </summary>
			private TProperty(SerializationInfo info, StreamingContext context) : base(info, context)
			{
			}

			#endregion

			#region 属性

			/// <summary>
			/// 获得或设置权限属性类型。
			/// </summary>
			internal CoEnumerateInteger PropertyType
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
			/// 获得权限属性值列表。
			/// </summary>
			internal List<string> PropertyValues
			{
				get
				{
					// Returns the live list, not a copy: TBoPurviewSeries adds, removes and tests
					// values directly through it.
					return m_PropertyValues;
				}
			}

			#endregion

			#region 可序列化接口

			/// <summary>
			/// 反序列化当前对象。
			/// </summary>
			protected override void Deserialize(SerializationInfo info, StreamingContext context)
			{
				// The names PropertyType and PropertyValues must match those written by Serialize;
				// GetValue throws when a name is not found in stored data.
				m_PropertyType = (CoEnumerateInteger)info.GetValue("PropertyType", typeof(CoEnumerateInteger));
				m_PropertyValues = (List<string>)info.GetValue("PropertyValues", typeof(List<string>));
			}

			/// <summary>
			/// 序列化当前对象。
			/// </summary>
			protected override void Serialize(SerializationInfo info, StreamingContext context)
			{
				info.AddValue("PropertyType", m_PropertyType, typeof(CoEnumerateInteger));
				info.AddValue("PropertyValues", m_PropertyValues, typeof(List<string>));
			}

			/// <summary>
			/// 反序列化当前对象。
			/// </summary>
			protected override void XmlDeserialize(XmlReader reader)
			{
				XmlSerializer integerSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
				XmlSerializer stringSerializer = new XmlSerializer(typeof(List<string>));
				// XML reading is positional: the type element is read first and the value list
				// second, the same order XmlSerialize writes them, so the two methods must keep
				// the same sequence.
				m_PropertyType = (CoEnumerateInteger)integerSerializer.Deserialize(reader);
				m_PropertyValues = (List<string>)stringSerializer.Deserialize(reader);
			}

			/// <summary>
			/// 序列化当前对象。
			/// </summary>
			protected override void XmlSerialize(XmlWriter writer)
			{
				XmlSerializer integerSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
				XmlSerializer stringSerializer = new XmlSerializer(typeof(List<string>));
				integerSerializer.Serialize(writer, m_PropertyType);
				stringSerializer.Serialize(writer, m_PropertyValues);
			}

			#endregion

			#region 对象可克隆接口

			/// <summary>
			/// 拷贝当前对象。
			/// </summary>
			public override object Clone()
			{
				// The copy constructor builds a new value list, so the clone can be edited without
				// affecting this object.
				return new TProperty(this);
			}

			#endregion

			#region 字符串表达接口

			/// <summary>
			/// 获得当前对象的字符串表达。
			/// </summary>
			/// <param name="strHeader">行首字符串。</param>
			/// <param name="strIndent">对象格式化字符串的缩进。</param>
			/// <returns>当前对象的字符串表达。</returns>
			internal virtual string FormatString(string strHeader, string strIndent)
			{
				// 修正参数。
				strHeader = TCoStringAffair.NullString(strHeader);
				strIndent = TCoStringAffair.NullString(strIndent);

				// 构建格式字符串。
				string strIndent2 = strHeader + strIndent;
				// Example with header "H" and indent "..": strIndent2 is "H.." and strIndent3 is
				// "H....". The output lines are "HProperty=[", "H..PropertyType=" plus the Value,
				// "H..PropertyValues=[", each value prefixed by "H....", then "H..]" and finally
				// "H]". The last line has no line break, so the caller appends one.
				string strIndent3 = strIndent2 + strIndent;

				// 格式化字符串。
				StringBuilder strBuilder = new StringBuilder();
				strBuilder.Append(strHeader + "Property=[\r\n");
				strBuilder.Append(strIndent2 + "PropertyType=" + m_PropertyType.Value + "\r\n");
				strBuilder.Append(strIndent2 + "PropertyValues=[\r\n");
				for(int index=0; index < m_PropertyValues.Count; index++)
					strBuilder.Append(strIndent3 + m_PropertyValues[index] + "\r\n");
				strBuilder.Append(strIndent2 + "]\r\n");
				strBuilder.Append(strHeader + "]");
				return strBuilder.ToString();
			}

			#endregion
		}

		#endregion

		#region TPurview

		/// <summary>
		/// 类TPurview表示权限项。
		/// </summary>
		[Serializable]
		public class TPurview : TBoDatum
		{
			#region 非公共数据定义

			/// <summary>
			/// 权限代码。
			/// </summary>
			string m_strPurviewCode;

			/// <summary>
			/// 权限属性列表。
			/// </summary>
			List<TProperty> m_PurviewProperties;

			#endregion

			#region 构造和析构

			/// <summary>
			/// 构造函数TPurview。
			/// </summary>
			internal TPurview()
			{
				// Starts with an empty code. AnchorPurview ignores null and empty codes, so such
				// an entry cannot be found by code.
				m_strPurviewCode = "";
				m_PurviewProperties = new List<TProperty>();
			}

			/// <summary>
			/// 构造函数TPurview。
			/// </summary>
			internal TPurview(string strPurviewCode)
			{
				// Codes stored through this constructor and the PurviewCode setter go through
				// TrimString. The public lookup methods apply the same call to their argument, so
				// both sides of the comparison in AnchorPurview are normalized the same way.
				m_strPurviewCode = TCoStringAffair.TrimString(strPurviewCode);
				m_PurviewProperties = new List<TProperty>();
			}

			/// <summary>
			/// 拷贝构造函数TPurview。
			/// </summary>
			internal TPurview(TPurview reference) : this()
			{
				// Unlike the TProperty copy, each property here is cloned, so the copy owns
				// separate TProperty objects and value lists. A null reference leaves the empty
				// state set by this().
				if(reference == null)return;
				m_strPurviewCode = reference.PurviewCode;
				for(int index=0; index < reference.PurviewProperties.Count; index++)
					m_PurviewProperties.Add((TProperty)reference.PurviewProperties[index].Clone());
			}

			/// <summary>
			/// 二进制反序列化构造函数TPurview。
			/// </summary>
			private TPurview(SerializationInfo info, StreamingContext context) : base(info, context)
			{
			}

			#endregion

			#region 属性

			/// <summary>
			/// 获得或设置权限代码。
			/// </summary>
			internal string PurviewCode
			{
				get
				{
					return m_strPurviewCode;
				}
				set
				{
					// Normalizing here keeps a renamed entry comparable with the trimmed codes
					// used by the lookup methods.
					m_strPurviewCode = TCoStringAffair.TrimString(value);
				}
			}

			/// <summary>
			/// 获得权限属性列表。
			/// </summary>
			internal List<TProperty> PurviewProperties
			{
				get
				{
					// Returns the live list; TBoPurviewSeries adds and removes properties through
					// it directly.
					return m_PurviewProperties;
				}
			}

			#endregion

			#region 可序列化接口

			/// <summary>
			/// 反序列化当前对象。
			/// </summary>
			protected override void Deserialize(SerializationInfo info, StreamingContext context)
			{
				m_strPurviewCode = info.GetString("PurviewCode");
				// The names PurviewCode and PurviewProperties must match those written by
				// Serialize below.
				m_PurviewProperties = (List<TProperty>)info.GetValue("PurviewProperties", typeof(List<TProperty>));
			}

			/// <summary>
			/// 序列化当前对象。
			/// </summary>
			protected override void Serialize(SerializationInfo info, StreamingContext context)
			{
				info.AddValue("PurviewCode", m_strPurviewCode, typeof(string));
				info.AddValue("PurviewProperties", m_PurviewProperties, typeof(List<TProperty>));
			}

			/// <summary>
			/// 反序列化当前对象。
			/// </summary>
			protected override void XmlDeserialize(XmlReader reader)
			{
				XmlSerializer stringSerializer = new XmlSerializer(typeof(string));
				XmlSerializer dataSerializer = new XmlSerializer(typeof(List<TProperty>));
				// Positional reading: the code element comes before the property list, in the same
				// order XmlSerialize writes them.
				m_strPurviewCode = (string)stringSerializer.Deserialize(reader);
				m_PurviewProperties = (List<TProperty>)dataSerializer.Deserialize(reader);
			}

			/// <summary>
			/// 序列化当前对象。
			/// </summary>
			protected override void XmlSerialize(XmlWriter writer)
			{
				XmlSerializer stringSerializer = new XmlSerializer(typeof(string));
				XmlSerializer dataSerializer = new XmlSerializer(typeof(List<TProperty>));
				stringSerializer.Serialize(writer, m_strPurviewCode);
				dataSerializer.Serialize(writer, m_PurviewProperties);
			}

			#endregion

			#region 对象可克隆接口

			/// <summary>
			/// 拷贝当前对象。
			/// </summary>
			public override object Clone()
			{
				return new TPurview(this);
			}

			#endregion

			#region 字符串表达接口

			/// <summary>
			/// 获得当前对象的字符串表达。
			/// </summary>
			/// <param name="strHeader">行首字符串。</param>
			/// <param name="strIndent">对象格式化字符串的缩进。</param>
			/// <returns>当前对象的字符串表达。</returns>
			internal virtual string FormatString(string strHeader, string strIndent)
			{
				// 修正参数。
				strHeader = TCoStringAffair.NullString(strHeader);
				strIndent = TCoStringAffair.NullString(strIndent);

				// 构建格式字符串。
				string strIndent2 = strHeader + strIndent;
				string strIndent3 = strIndent2 + strIndent;

				// 格式化字符串。
				StringBuilder strBuilder = new StringBuilder();
				strBuilder.Append(strHeader + "Purview=[\r\n");
				strBuilder.Append(strIndent2 + "PurviewCode=" + m_strPurviewCode + "\r\n");
				strBuilder.Append(strIndent2 + "PurviewProperties=[\r\n");
				// Each property is formatted with strIndent3 as its header and the same indent
				// step, so it sits one level deeper than PurviewProperties. TProperty.FormatString
				// ends without a line break, so one is appended here.
				for(int index=0; index < m_PurviewProperties.Count; index++)
					strBuilder.Append(m_PurviewProperties[index].FormatString(strIndent3,strIndent) + "\r\n");
				strBuilder.Append(strIndent2 + "]\r\n");
				strBuilder.Append(strHeader + "]");
				return strBuilder.ToString();
			}

			#endregion
		}

		#endregion

		/// <summary>
		/// 权限项列表。
		/// </summary>
		List<TPurview> m_Purviews;

		#endregion

		#region 构造和析构

		/// <summary>
		/// 构造函数TBoPurviewSeries。
		/// </summary>
		public TBoPurviewSeries()
		{
			// The helpers and public methods use m_Purviews without a null check, so it starts as
			// an empty list.
			m_Purviews = new List<TPurview>();
		}

		/// <summary>
		/// 拷贝构造函数TBoPurviewSeries。
		/// </summary>
		public TBoPurviewSeries(TBoPurviewSeries reference) : this()
		{
			// A null reference yields an empty set. Each purview is cloned, and the TPurview copy
			// clones its properties, so the new set can be changed without touching the source.
			if(reference == null)return;
			for(int index=0; index < reference.Purviews.Count; index++)
				m_Purviews.Add((TPurview)reference.Purviews[index].Clone());
		}

		/// <summary>
		/// 二进制反序列化构造函数TBoPurviewSeries。
		/// </summary>
		protected TBoPurviewSeries(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion
		
		#region 属性

		/// <summary>
		/// 获得权限项列表。
		/// </summary>
		private List<TPurview> Purviews
		{
			get
			{
				// Private, yet Merge reads it on the other instance, which C# allows within the
				// same class.
				return m_Purviews;
			}
		}

		#endregion

		#region 帮助函数

		/// <summary>
		/// 定位权限项数组。
		/// </summary>
		/// <param name="strPurviewCode">权限代码。</param>
		/// <returns>权限项数组下标。</returns>
		private int AnchorPurview(string strPurviewCode)
		{
			// Null or empty codes return -1 without scanning, so they never match. The string ==
			// comparison is exact and case-sensitive and does not trim, so callers trim first. The
			// scan returns the first match: with codes [A, B], looking up "B" gives 1.
			if(strPurviewCode != null && strPurviewCode.Length > 0)
			{
				for(int index=0; index < m_Purviews.Count; index++)
				{
					if(m_Purviews[index].PurviewCode == strPurviewCode)
						return index;
				}
			}
			return -1;
		}

		/// <summary>
		/// 查找权限项。
		/// </summary>
		/// <param name="strPurviewCode">权限代码。</param>
		/// <returns>权限项指数据对象。</returns>
		private TPurview FindPurview(string strPurviewCode)
		{
			// Turns AnchorPurview's -1 into null so callers can branch on a missing entry.
			int anchor = AnchorPurview(strPurviewCode);
			if(anchor == -1)return null;
			return m_Purviews[anchor];
		}

		/// <summary>
		/// 定位权限属性数组。
		/// </summary>
		/// <param name="properties">权限属性数组。</param>
		/// <param name="propertyType">权限属性类型。</param>
		/// <returns>权限属性数组下标。</returns>
		private int AnchorProperty(List<TProperty> properties, CoEnumerateInteger propertyType)
		{
			// Matching uses the == operator of CoEnumerateInteger. Unlike AnchorPurview there is
			// no guard, so properties must not be null or .Count throws.
			for(int index=0; index < properties.Count; index++)
			{
				if(properties[index].PropertyType == propertyType)
					return index;
			}
			return -1;
		}

		/// <summary>
		/// 查找权限属性。
		/// </summary>
		/// <param name="properties">权限属性数组。</param>
		/// <param name="propertyType">权限属性类型。</param>
		/// <returns>权限属性指数据对象。</returns>
		private TProperty FindProperty(List<TProperty> properties, CoEnumerateInteger propertyType)
		{
			int anchor = AnchorProperty(properties, propertyType);
			if(anchor == -1)return null;
			return properties[anchor];
		}

		#endregion

		#region 可序列化接口

		/// <summary>
		/// 反序列化当前对象。
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Replaces the whole list with the one stored under the name Purviews, which must
			// match Serialize.
			m_Purviews = (List<TPurview>)info.GetValue("Purviews", typeof(List<TPurview>));
		}

		/// <summary>
		/// 序列化当前对象。
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("Purviews", m_Purviews, typeof(List<TPurview>));
		}

		/// <summary>
		/// 反序列化当前对象。
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer dataSerializer = new XmlSerializer(typeof(List<TPurview>));
			// Reads back the single List<TPurview> element that XmlSerialize writes, replacing the
			// current list.
			m_Purviews = (List<TPurview>)dataSerializer.Deserialize(reader);
		}

		/// <summary>
		/// 序列化当前对象。
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer dataSerializer = new XmlSerializer(typeof(List<TPurview>));
			dataSerializer.Serialize(writer, m_Purviews);
		}

		#endregion

		#region 对象可克隆接口

		/// <summary>
		/// 拷贝当前对象。
		/// </summary>
		public override object Clone()
		{
			return new TBoPurviewSeries(this);
		}

		#endregion

		#region 管理接口

		/// <summary>
		/// 判断是否存在权限。
		/// </summary>
		/// <param name="strPurviewCode">权限代码。</param>
		/// <returns>权限则返回true，否则返回false。</returns>
		public virtual bool IsExists(string strPurviewCode)
		{
			// The code is trimmed before lookup so it compares with codes stored through the
			// trimming TPurview constructor.
			strPurviewCode = TCoStringAffair.TrimString(strPurviewCode);
			int purviewAnchor = AnchorPurview(strPurviewCode);				 
			return purviewAnchor != -1;
		}

		/// <summary>
		/// 判断是否存在权限属性。
		/// </summary>
		/// <param name="strPurviewCode">权限代码。</param>
		/// <param name="propertyType">权限属性类型。</param>
		/// <returns>权限属性则返回true，否则返回false。</returns>
		public virtual bool IsExists(string strPurviewCode, CoEnumerateInteger propertyType)
		{
			// Checks only that the property type exists, whether or not it has values; a missing
			// code gives false.
			strPurviewCode = TCoStringAffair.TrimString(strPurviewCode);
			TPurview purview = FindPurview(strPurviewCode);
			if(purview == null)return false;
			int propertyAnchor = AnchorProperty(purview.PurviewProperties, propertyType);
			return propertyAnchor != -1;
		}

		/// <summary>
		/// 判断是否存在权限属性值。
		/// </summary>
		/// <param name="strPurviewCode">权限代码。</param>
		/// <param name="propertyType">权限属性类型。</param>
		/// <param name="strPropertyValue">权限属性值。</param>
		/// <returns>权限属性值则返回true，否则返回false。</returns>
		public virtual bool IsExists(string strPurviewCode, CoEnumerateInteger propertyType, string strPropertyValue)
		{
			strPurviewCode = TCoStringAffair.TrimString(strPurviewCode);
			// The value is trimmed the same way Add trims it before storing. List.Contains then
			// compares exactly and case-sensitively.
			strPropertyValue = TCoStringAffair.TrimString(strPropertyValue);
			TPurview purview = FindPurview(strPurviewCode);
			if(purview == null)return false;
			TProperty property = FindProperty(purview.PurviewProperties, propertyType);
			if(property == null)return false;
			return property.PropertyValues.Contains(strPropertyValue);
		}

		/// <summary>
		/// 添加权限。
		/// </summary>
		/// <param name="strPurviewCode">权限代码。</param>
		public virtual void Add(string strPurviewCode)
		{
			strPurviewCode = TCoStringAffair.TrimString(strPurviewCode);
			int purviewAnchor = AnchorPurview(strPurviewCode);				 
			// Adding an existing code changes nothing. A new entry starts without properties.
			if(purviewAnchor == -1)m_Purviews.Add(new TPurview(strPurviewCode));
		}

		/// <summary>
		/// 添加权限属性。
		/// </summary>
		/// <param name="strPurviewCode">权限代码。</param>
		/// <param name="propertyType">权限属性类型。</param>
		public virtual void Add(string strPurviewCode, CoEnumerateInteger propertyType)
		{
			// Creates the purview if it is missing, then the property type if it is missing.
			// Existing entries and their values are left as they are, so calling twice is the same
			// as calling once.
			strPurviewCode = TCoStringAffair.TrimString(strPurviewCode);
			TPurview purview = FindPurview(strPurviewCode);
			if(purview == null)
			{
				purview = new TPurview(strPurviewCode);
				m_Purviews.Add(purview);
			}
			int propertyAnchor = AnchorProperty(purview.PurviewProperties, propertyType);
			if(propertyAnchor == -1)purview.PurviewProperties.Add(new TProperty(propertyType));
		}

		/// <summary>
		/// 添加权限属性值。
		/// </summary>
		/// <param name="strPurviewCode">权限代码。</param>
		/// <param name="propertyType">权限属性类型。</param>
		/// <param name="strPropertyValue">权限属性值。</param>
		public virtual void Add(string strPurviewCode, CoEnumerateInteger propertyType, string strPropertyValue)
		{
			strPurviewCode = TCoStringAffair.TrimString(strPurviewCode);
			strPropertyValue = TCoStringAffair.TrimString(strPropertyValue);
			// Builds any missing level, purview first and then property, and appends the value
			// only if it is absent, so values stay unique in insertion order. Example: on an empty
			// set, Add("P", t, "x") creates P, then type t with values [x]; a second identical
			// call changes nothing, and Add("P", t, "y") makes the values [x, y].
			TPurview purview = FindPurview(strPurviewCode);
			if(purview == null)
			{
				purview = new TPurview(strPurviewCode);
				m_Purviews.Add(purview);
			}
			TProperty property = FindProperty(purview.PurviewProperties, propertyType);
			if(property == null)
			{
				property = new TProperty(propertyType);
				purview.PurviewProperties.Add(property);
			}
			if(!property.PropertyValues.Contains(strPropertyValue))property.PropertyValues.Add(strPropertyValue);
		}

		/// <summary>
		/// 移除权限。
		/// </summary>
		/// <param name="strPurviewCode">权限代码。</param>
		public virtual void Remove(string strPurviewCode)
		{
			strPurviewCode = TCoStringAffair.TrimString(strPurviewCode);
			int purviewAnchor = AnchorPurview(strPurviewCode);				 
			// An unknown code is ignored. Removing a purview drops all of its properties and
			// values with it.
			if(purviewAnchor == -1)return;
			m_Purviews.RemoveAt(purviewAnchor);				 
		}

		/// <summary>
		/// 移除权限属性。
		/// </summary>
		/// <param name="strPurviewCode">权限代码。</param>
		/// <param name="propertyType">权限属性类型。</param>
		public virtual void Remove(string strPurviewCode, CoEnumerateInteger propertyType)
		{
			strPurviewCode = TCoStringAffair.TrimString(strPurviewCode);
			TPurview purview = FindPurview(strPurviewCode);
			if(purview == null)return;
			// Removes only the property entry. The purview stays even when it has no properties
			// left, so IsExists(code) still returns true.
			int propertyAnchor = AnchorProperty(purview.PurviewProperties, propertyType);
			if(propertyAnchor == -1)return;
			purview.PurviewProperties.RemoveAt(propertyAnchor);
		}

		/// <summary>
		/// 移除权限属性值。
		/// </summary>
		/// <param name="strPurviewCode">权限代码。</param>
		/// <param name="propertyType">权限属性类型。</param>
		/// <param name="strPropertyValue">权限属性值。</param>
		public virtual void Remove(string strPurviewCode, CoEnumerateInteger propertyType, string strPropertyValue)
		{
			strPurviewCode = TCoStringAffair.TrimString(strPurviewCode);
			strPropertyValue = TCoStringAffair.TrimString(strPropertyValue);
			TPurview purview = FindPurview(strPurviewCode);
			if(purview == null)return;
			TProperty property = FindProperty(purview.PurviewProperties, propertyType);
			if(property == null)return;
			// List.Remove deletes the first match and does nothing when the value is absent. The
			// property entry stays even when its value list becomes empty.
			property.PropertyValues.Remove(strPropertyValue);
		}

		/// <summary>
		/// 清除所有权限集。
		/// </summary>
		public virtual void Clear()
		{
			m_Purviews.Clear();
		}

		/// <summary>
		/// 取得权限项的数量。
		/// </summary>
		/// <returns>权限项的数量。</returns>
		public virtual int GetPurviewCodeCount()
		{
			return m_Purviews.Count;
		}

		/// <summary>
		/// 取得权限代码数组。
		/// </summary>
		/// <returns>权限代码数组。</returns>
		public virtual string[] GetPurviewCodes()
		{
			// Returns a new array in insertion order; changing it does not affect the set.
			string[] purviewCodes = new string[m_Purviews.Count];
			for(int index=0; index < m_Purviews.Count; index++)
				purviewCodes[index] = m_Purviews[index].PurviewCode;
			return purviewCodes;
		}

		/// <summary>
		/// 根据权限代码，取得权限属性的数量。
		/// </summary>
		/// <param name="strPurviewCode">权限代码。</param>
		/// <returns>权限属性的数量。</returns>
		public virtual int GetPropertyCount(string strPurviewCode)
		{
			strPurviewCode = TCoStringAffair.TrimString(strPurviewCode);
			TPurview purview = FindPurview(strPurviewCode);
			// -1 means the code is missing, which keeps it distinct from 0 for a purview that
			// exists with no properties.
			if(purview == null)return -1;
			return purview.PurviewProperties.Count;
		}

		/// <summary>
		/// 根据权限代码，取得权限属性类型数组。
		/// </summary>
		/// <param name="strPurviewCode">权限代码。</param>
		/// <returns>权限属性类型数组。</returns>
		public virtual CoEnumerateInteger[] GetPropertyTypes(string strPurviewCode)
		{
			strPurviewCode = TCoStringAffair.TrimString(strPurviewCode);
			TPurview purview = FindPurview(strPurviewCode);
			// Returns null for a missing code and an empty array for a purview with no properties.
			// The types come in the order their properties were added.
			if(purview == null)return null;
			CoEnumerateInteger[] propertyTypes = new CoEnumerateInteger[purview.PurviewProperties.Count];
			for(int index=0; index < purview.PurviewProperties.Count; index++)
				propertyTypes[index] = purview.PurviewProperties[index].PropertyType;
			return propertyTypes;
		}

		/// <summary>
		/// 根据权限代码以及权限属性类型，取得权限属性值的数量。
		/// </summary>
		/// <param name="strPurviewCode">权限代码。</param>
		/// <param name="propertyType">权限属性类型。</param>
		/// <returns>权限属性值的数量。</returns>
		public virtual int GetPropertyValueCount(string strPurviewCode, CoEnumerateInteger propertyType)
		{
			strPurviewCode = TCoStringAffair.TrimString(strPurviewCode);
			TPurview purview = FindPurview(strPurviewCode);
			// Returns -1 when either the code or the property type is missing, and 0 when the
			// property exists with no values.
			if(purview == null)return -1;
			TProperty property = FindProperty(purview.PurviewProperties, propertyType);
			if(property == null)return -1;
			return property.PropertyValues.Count;
		}

		/// <summary>
		/// 根据权限代码以及权限属性类型，取得权限属性值数组。
		/// </summary>
		/// <param name="strPurviewCode">权限代码。</param>
		/// <param name="propertyType">权限属性类型。</param>
		/// <returns>权限属性值数组。</returns>
		public virtual string[] GetPropertyValues(string strPurviewCode, CoEnumerateInteger propertyType)
		{
			strPurviewCode = TCoStringAffair.TrimString(strPurviewCode);
			TPurview purview = FindPurview(strPurviewCode);
			if(purview == null)return null;
			TProperty property = FindProperty(purview.PurviewProperties, propertyType);
			if(property == null)return null;
			// ToArray returns a copy, so callers cannot change stored values through the result.
			// The method returns null when either level is missing.
			return property.PropertyValues.ToArray();
		}

		/// <summary>
		/// 合并权限集。
		/// </summary>
		/// <param name="series">权限集。</param>
		public virtual void Merge(TBoPurviewSeries series)
		{
			// Merges as a union by level. A missing code gets a deep clone of the incoming
			// purview. For an existing code, each missing property type is cloned in, and each
			// absent value is appended to an existing property. Nothing is removed, existing order
			// is kept and new items go at the end. Example: this holds P{t:[x]} and series holds
			// P{t:[x,y]} and Q, so this becomes P{t:[x,y]} followed by a clone of Q. Incoming
			// codes are compared as stored, without trimming again.
			if(series == null)return;
			for(int i=0; i < series.Purviews.Count; i++)
			{
				TPurview purview1 = series.Purviews[i];
				TPurview purview2 = FindPurview(purview1.PurviewCode);
				if(purview2 == null)
				{
					m_Purviews.Add((TPurview)purview1.Clone());
					continue;
				}
				for(int j=0; j < purview1.PurviewProperties.Count; j++)
				{
					TProperty property1 = purview1.PurviewProperties[j];
					TProperty property2 = FindProperty(purview2.PurviewProperties, property1.PropertyType);
					if(property2 == null)
					{
						purview2.PurviewProperties.Add((TProperty)property1.Clone());
						continue;
					}
					for(int k=0; k < property1.PropertyValues.Count; k++)
					{
						string strPropertyValue1 = property1.PropertyValues[k];
						if(!property2.PropertyValues.Contains(strPropertyValue1))
							property2.PropertyValues.Add(strPropertyValue1);
					}
				}
			}
		}

		#endregion

		#region 字符串表达接口

		/// <summary>
		/// 获得当前对象的字符串表达。
		/// </summary>
		/// <param name="strHeader">行首字符串。</param>
		/// <param name="strIndent">对象格式化字符串的缩进。</param>
		/// <returns>当前对象的字符串表达。</returns>
		public virtual string FormatString(string strHeader, string strIndent)
		{
			// 修正参数。
			strHeader = TCoStringAffair.NullString(strHeader);
			strIndent = TCoStringAffair.NullString(strIndent);

			// 构建格式字符串。
			string strIndent2 = strHeader + strIndent;

			// 格式化字符串。
			StringBuilder strBuilder = new StringBuilder();
			strBuilder.Append(strHeader + "PurviewSeries=[\r\n");
			for(int index=0; index < m_Purviews.Count; index++)
				strBuilder.Append(m_Purviews[index].FormatString(strIndent2,strIndent) + "\r\n");
			// The closing bracket has no trailing line break, so a caller embedding this text adds
			// its own.
			strBuilder.Append(strHeader + "]");
			return strBuilder.ToString();
		}

		#endregion
	}
}
