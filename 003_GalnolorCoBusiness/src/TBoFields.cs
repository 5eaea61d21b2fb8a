/*
 * Keeps an ordered list of struct values and exposes it as a collection with index access, built
 * on the TBoDatum base. The binary, XML and JSON hooks all save and restore the same inner
 * List<T>, each in its own shape. Binary uses the key "Fields", XML uses an XmlSerializer for
 * List<T>, and JSON stores strings under "Flds", which the load side parses as enum members.
 * ToParameter turns the list into a comma-separated string of mapped names by looking up each
 * value in a TBoFieldMaps<T>.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace Galnolor.CoBusiness
{
	/// <summary>
	/// 欄位串列
	/// </summary>
	[Serializable]
	public class TBoFields<T> : TBoDatum, ICollection<T> where T : struct, IComparable
	{
		private const string JSON_FIELDS = "Flds";
		private List<T> m_Fields;
		
		#region Constructor & Destructor
		
		public TBoFields() : base ()
		{
			m_Fields = new List<T>();
		}
		
		/// <summary>
		/// A null array leaves the list empty, and otherwise the elements are appended in array
		/// order.
		/// </summary>
		public TBoFields(params T[] fields) : this ()
		{
			if (fields != null)
			{
				for (int i = 0; i < fields.Length; ++i)
					m_Fields.Add(fields[i]);
			}
		}
		
		/// <summary>
		/// Copies the list element by element, and because T is a struct each value is copied, so
		/// later changes to either list do not affect the other. Clone relies on this.
		/// </summary>
		public TBoFields(TBoFields<T> reference) : this ()
		{
			if (reference != null)
			{
				for (int i = 0; i < reference.Count; ++i)
					m_Fields.Add(reference[i]);
			}
		}
		
		#endregion
		
		#region 二進位序列化
	
		/// <summary>
		/// 設置為序列化
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBoFields(SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}
		
		#endregion
	
		#region ICollection Implementation
		
		public virtual void Add(T field)
		{
			m_Fields.Add(field);
		}

		/// <summary>
		/// 清除
		/// </summary>
		public virtual void Clear()
		{
			m_Fields.Clear();
		}
		
		/// <summary>
		/// 是否包含
		/// </summary>
		/// <param name="field"></param>
		/// <returns></returns>
		public virtual bool Contains(T field)
		{
			return m_Fields.Contains(field);
		}
		
		/// <summary>
		/// 複製
		/// </summary>
		/// <param name="array"></param>
		/// <param name="nArrayIndex"></param>
		public virtual void CopyTo(T[] array, int nArrayIndex)
		{
			m_Fields.CopyTo(array, nArrayIndex);
		}

		public virtual int Count
		{
			get { return m_Fields.Count; }
		}
		
		public virtual bool IsReadOnly
		{
			// List<T> reports false through ICollection<T>, so this collection is writable.
			get { return ((ICollection<T>)m_Fields).IsReadOnly; }
		}

		public virtual bool Remove(T field)
		{
			return m_Fields.Remove(field);
		}		
		
		public virtual IEnumerator<T> GetEnumerator()
		{
			return (IEnumerator<T>)m_Fields.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{			
			return GetEnumerator();
		}

		#endregion
		
		#region IByteSerialize 資料與二進位轉換處理
		
		/// <summary>
		/// 由二進位序列轉換到本物件
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_Fields = (List<T>)info.GetValue("Fields", typeof(List<T>));
		}

		/// <summary>
		/// 序列化
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("Fields", m_Fields, typeof(List<T>));
		}
		
		#endregion

		#region IXmlSerialize Xml資料之序列化處理

		/// <summary>
		/// 由Xml內容載入
		/// </summary>
		/// <param name="reader"></param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer xmlSerializer = new XmlSerializer(typeof(List<T>));

			m_Fields = (List<T>)xmlSerializer.Deserialize(reader);
		}

		/// <summary>
		/// 序列化
		/// </summary>
		/// <param name="writer"></param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer xmlSerializer = new XmlSerializer(typeof(List<T>));

			xmlSerializer.Serialize(writer, m_Fields);
		}
		
		#endregion
		#region IDatum資料之成員

		protected override void SaveToJsonElement(Hashtable element)
		{
			// Each value is stored as its ToString text, so enum members are written by name.
			// Hashtable.Add throws if the element already holds the key.
			ArrayList flds = new ArrayList();
			for (int i = 0; i < m_Fields.Count; i++)
				flds.Add(m_Fields[i].ToString());
			
			element.Add(JSON_FIELDS, flds);
		}

		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Each string is parsed back with Enum.Parse, so T must be an enum whose member names
			// match what SaveToJsonElement wrote. The parsed values are appended to the current
			// list instead of replacing it.
			ArrayList flds = (ArrayList)element[JSON_FIELDS];
			
			for (int i = 0; i < flds.Count; ++i)
			{
				T fld = (T)Enum.Parse(typeof(T), (string)flds[i]);
				m_Fields.Add(fld);
			}
		}
		
		#endregion
		
		#region TBoFields<T> Members

		public virtual T this[int nIndex]
		{
			get { return m_Fields[nIndex]; }
			set { m_Fields[nIndex] = value; }
		}

		public override object Clone()
		{
			return new TBoFields<T>(this);
		}
		
		public virtual int IndexOf(T field)
		{
			return m_Fields.IndexOf(field);
		}
		
		public virtual void Insert(int nIndex, T field)
		{
			m_Fields.Insert(nIndex, field);
		}

		public virtual void RemoveAt(int nIndex)
		{
			m_Fields.RemoveAt(nIndex);
		}
		
		/// <summary>
		/// 轉為傳遞參數
		/// </summary>
		/// <param name="maps">欄位映射表</param>
		public virtual string ToParameter(TBoFieldMaps<T> maps)
		{
			if (maps == null || m_Fields.Count == 0) return "";
			
			StringBuilder builder = new StringBuilder();
			
			for (int i = 0; i < m_Fields.Count; ++i)
			{
				T field = m_Fields[i];
				int index = maps.FindIndex(field);
				// A field with no entry in the map table is skipped. For example, fields A, B, C
				// where only A maps to "a" and C maps to "c" give "a,c", because a comma is
				// written only once the builder already holds a name.
				if (index == -1) continue;
				
				TBoFieldMap<T> map = maps[index];
				if (builder.Length > 0) builder.Append(',');
				builder.Append(map.MapName);
			}
			
			return builder.ToString();
		}

		#endregion
	}
}
