/*
 * Holds two integer settings for a file directory, an index pool size and a zero-reference life,
 * and moves them to and from JSON through a Hashtable whose values are decimal strings. JsonParse
 * decodes the text, and JsonParseElement reads each string back with int.Parse, so both keys must
 * be present and numeric. IsIllegal is the validity check callers can apply after parsing, and
 * Clone copies through the copy constructor.
 */
using System;
using System.Collections;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.SoFileService
{
	/// <summary>
	/// 文件目录参数类
	/// </summary>
	public class TSoFileDirectoryConfig:ICloneable
	{
		#region 私有成员
		private int m_nIndexPoolSize,m_nZeroReferenceLife;
		#endregion
		#region 构造函数

		public TSoFileDirectoryConfig()
		{
			m_nIndexPoolSize=0;
			m_nZeroReferenceLife=0;
		}
		public TSoFileDirectoryConfig(TSoFileDirectoryConfig refer)
		{
			m_nIndexPoolSize=refer.IndexPoolSize;
			m_nZeroReferenceLife=refer.ZeroReferenceLife;
		}
		#endregion

		#region 公共属性

		public int IndexPoolSize
		{
			set
			{
				m_nIndexPoolSize=value;
			}
			get
			{
				return m_nIndexPoolSize;
			}
		}
		public int ZeroReferenceLife
		{
			set
			{
				m_nZeroReferenceLife=value;
			}
			get
			{
				return m_nZeroReferenceLife;
			}
		}

		#endregion
		#region Json变换

		private const string JSON_INDEXPOOLSIZE="IndexSize";
		private const string JSON_ZEROREFERENCELIFE="ZeroLife";

		public Hashtable JsonElement()
		{
			Hashtable hash=new Hashtable();
			// Values are stored as strings, not numbers, so the parse side must use int.Parse
			// rather than a cast.
			hash.Add(JSON_INDEXPOOLSIZE,m_nIndexPoolSize.ToString());
			hash.Add(JSON_ZEROREFERENCELIFE,m_nZeroReferenceLife.ToString());
			return hash;
		}
		public static TSoFileDirectoryConfig JsonParseElement(Hashtable element)
		{
			TSoFileDirectoryConfig reg=new TSoFileDirectoryConfig();
			// A missing key yields null and int.Parse then throws, as does non-numeric text; no
			// default is applied.
			reg.IndexPoolSize=int.Parse((string)element[JSON_INDEXPOOLSIZE]);
			reg.ZeroReferenceLife=int.Parse((string)element[JSON_ZEROREFERENCELIFE]);
			return reg;
		}
		public string Json()
		{
			return JSON.JsonEncode(JsonElement());
		}
		public static TSoFileDirectoryConfig JsonParse(string strJson)
		{
			return JsonParseElement((Hashtable)JSON.JsonDecode(strJson));
		}

		#endregion
		#region 是否不合法

		public bool IsIllegal()
		{
			// Both values must be positive: sizes 10 and 0 give true (illegal), and 10 and 5 give
			// false.
			return (m_nIndexPoolSize<=0 || m_nZeroReferenceLife<=0);
		}

		#endregion

		public virtual object Clone()
		{
			return new TSoFileDirectoryConfig(this);
		}
	}
}
