/*
 * Extends the file extend info with a storage root path and serializes both levels into one
 * Hashtable encoded as JSON. ToHashtable and FromHashtable handle the base fields first and then
 * add or read the root key. The static Json overload builds the same shape from a plain extend
 * info plus a root string, without creating a storage-info object. The root is trimmed on each
 * path in: setter, parse and the static overload.
 */
using System.Collections;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoBusiness;

namespace Galnolor.SoFileService
{
	/// <summary>
	/// 文件存储信息
	/// </summary>
	public class TSoFileStorageInfo : TSoFileExtendInfo,ISoFileSynthesis
	{
		#region 私有字段

		/// <summary>
		/// 文件存储根目录
		/// </summary>
		private string m_strCabinRoot;
		#endregion
		#region 构造函数

		public TSoFileStorageInfo()
		{
			m_strCabinRoot="";
		}
		public TSoFileStorageInfo(TSoFileStorageInfo refer):base(refer)
		{
			// Reads through the property, whose setter has already trimmed the value.
			m_strCabinRoot=refer.CabinRoot;
		}
		#endregion

		#region 属性

		public string CabinRoot
		{
			get
			{
				return m_strCabinRoot;
			}
			set
			{
				m_strCabinRoot=TCoStringAffair.TrimString(value);
			}
		}

		#endregion
		#region 变换接口

		private const string JSON_CABINROOT="Root";

		internal void ToHashtable(Hashtable hash)
		{
			base.ToHashtable(hash);
			// The base fields are written first, then the root is added under its own key in the
			// same table.
			hash[JSON_CABINROOT]=m_strCabinRoot;
		}
		internal void FromHashtable(Hashtable hash)
		{
			base.FromHashtable(hash);
			m_strCabinRoot=TCoStringAffair.TrimString((string)hash[JSON_CABINROOT]);
		}

		#region ISoFileSynthesis 成员
		public Hashtable JsonElement()
		{
			Hashtable hash=new Hashtable();
			this.ToHashtable(hash);
			return hash;
		}
		public static TSoFileStorageInfo JsonParseElement(Hashtable element)
		{
			TSoFileStorageInfo info=new TSoFileStorageInfo();
			info.FromHashtable(element);
			return info;
		}
		public string Json()
		{
			return JSON.JsonEncode(JsonElement());
		}
		public static string Json(TSoFileExtendInfo extend,string strCabinRoot)
		{
			Hashtable hash=new Hashtable();
			extend.ToHashtable(hash);
			// Produces the same JSON a full storage info would give, since it writes the base
			// fields and then the trimmed root under the same key.
			hash[JSON_CABINROOT]=TCoStringAffair.TrimString(strCabinRoot);
			return JSON.JsonEncode(hash);
		}
		public static TSoFileStorageInfo JsonParse(string strJson)
		{
			return JsonParseElement((Hashtable)JSON.JsonDecode(strJson));
		}
		#endregion

		public override object Clone()
		{
			return new TSoFileStorageInfo(this);
		}

		#endregion
	}
}
