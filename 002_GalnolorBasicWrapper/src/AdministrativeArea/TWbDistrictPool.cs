/*
 * Keeps an in-memory set of district records keyed by integer serial ID in a SortedList, so its
 * keys and values stay in ascending ID order. Each public read or write wraps its work in the
 * BeginRead/EndRead or BeginWrite/EndWrite pair inherited from TCoRwObject. The private IndexOf
 * and Locate helpers are called only inside such a pair. Methods that hand out items return Clone
 * results rather than stored objects. Writers copy the argument values field by field into the
 * items the pool owns.
 */
using System;
using System.Collections.Generic;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoCommon.ForStructure;
using Galnolor.CoDatabase;

namespace Galnolor.BasicWrapper.AdministrativeArea
{
	public class TWbDistrictPool : TCoRwObject
	{
		/// <summary>
		/// Sorted by serial ID, so the index-based loops below walk items in ascending ID order and
		/// SerialIDs comes out sorted.
		/// </summary>
		private SortedList<int, TWbDistrictItem> m_Items;
		private TCoChainVessel m_ChainVessel;
		/// <summary>
		/// Starts at DateTime.MinValue and is read and set only through UpdateTime; no other method
		/// of the pool touches it.
		/// </summary>
		private DateTime m_dtUpdateTime;

		public TWbDistrictPool()
		{
			m_Items = new SortedList<int, TWbDistrictItem>();
			m_ChainVessel = new TCoChainVessel();
			m_dtUpdateTime = DateTime.MinValue;
		}

		public int DistrictCount
		{
			get
			{
				BeginRead();
				int n = m_Items.Count;
				EndRead();
				return n;
			}
		}

		/// <summary>
		/// Copies the keys inside one read section, so the array is ascending: adding IDs 30, 10
		/// and 20 yields [10, 20, 30].
		/// </summary>
		public int[] SerialIDs
		{
			get
			{
				BeginRead();
				int[] ids = new int[m_Items.Count];
				for (int i = 0; i < m_Items.Count; i++)
					ids[i] = m_Items.Keys[i];
				EndRead();
				return ids;
			}
		}

		public DateTime UpdateTime
		{
			get
			{
				return m_dtUpdateTime;
			}
			set
			{
				m_dtUpdateTime = value;
			}
		}

		private int IndexOf(int nSerialID)
		{
			return m_Items.IndexOfKey(nSerialID);
		}

		/// <summary>
		/// Returns the stored item itself, or null when the ID is absent, so callers must already
		/// hold the lock and must clone before handing the item out.
		/// </summary>
		private TWbDistrictItem Locate(int nSerialID)
		{
			int n = IndexOf(nSerialID);
			if (n == -1)
				return null;
			else
				return m_Items.Values[n];
		}

		public bool IsExsitsDistrict(int nSerialID)
		{
			BeginRead();
			int n = IndexOf(nSerialID);
			EndRead();
			return (n != -1);
		}

		/// <summary>
		/// Inserts when the ID is absent and otherwise overwrites every field of the stored item in
		/// place. Both branches set the same thirteen fields, so a new field must be added here and
		/// in AddDistrict and ModifyDistrict.
		/// </summary>
		public void AddOrModifyDistrict(int nSerialID, string strDistrictID, string strDistrictName,
			string strDistrictUpID, int nDistrictUpIDNumber, string strDistrictPath,
			string strDistrictType, int nDistrictTypeNumber, string strShortName, string strSpell,
			string strAreaID, string strPostCode, CoBooleanType IsFail)
		{
			BeginWrite();
			TWbDistrictItem district = Locate(nSerialID);
			if (district == null)
			{
				district = new TWbDistrictItem();
				district.SerialID = nSerialID;
				district.DistrictID = strDistrictID;
				district.DistrictName = strDistrictName;
				district.DistrictUpID = strDistrictUpID;
				district.DistrictUpIDNumber = nDistrictUpIDNumber;
				district.DistrictPath = strDistrictPath;
				district.DistrictType = strDistrictType;
				district.DistrictTypeNumber = nDistrictTypeNumber;
				district.ShortName = strShortName;
				district.Spell = strSpell;
				district.AreaID = strAreaID;
				district.PostCode = strPostCode;
				district.IsFail = IsFail;
				// Keyed by district.SerialID, which equals nSerialID, so later lookups by that ID
				// find it.
				m_Items.Add(district.SerialID, district);
			}
			else
			{
				district.SerialID = nSerialID;
				district.DistrictID = strDistrictID;
				district.DistrictName = strDistrictName;
				district.DistrictUpID = strDistrictUpID;
				district.DistrictUpIDNumber = nDistrictUpIDNumber;
				district.DistrictPath = strDistrictPath;
				district.DistrictType = strDistrictType;
				district.DistrictTypeNumber = nDistrictTypeNumber;
				district.ShortName = strShortName;
				district.Spell = strSpell;
				district.AreaID = strAreaID;
				district.PostCode = strPostCode;
				district.IsFail = IsFail;
			}
			EndWrite();
		}

		/// <summary>
		/// Does nothing when the ID already exists and leaves the stored fields unchanged, unlike
		/// AddOrModifyDistrict.
		/// </summary>
		public void AddDistrict(int nSerialID, string strDistrictID, string strDistrictName,
			string strDistrictUpID, int nDistrictUpIDNumber, string strDistrictPath,
			string strDistrictType, int nDistrictTypeNumber, string strShortName, string strSpell,
			string strAreaID, string strPostCode, CoBooleanType IsFail)
		{
			BeginWrite();
			// Checking first keeps SortedList.Add from throwing ArgumentException on a duplicate
			// key.
			if (IndexOf(nSerialID) == -1)
			{
				TWbDistrictItem district = new TWbDistrictItem();
				district.SerialID = nSerialID;
				district.DistrictID = strDistrictID;
				district.DistrictName = strDistrictName;
				district.DistrictUpID = strDistrictUpID;
				district.DistrictUpIDNumber = nDistrictUpIDNumber;
				district.DistrictPath = strDistrictPath;
				district.DistrictType = strDistrictType;
				district.DistrictTypeNumber = nDistrictTypeNumber;
				district.ShortName = strShortName;
				district.Spell = strSpell;
				district.AreaID = strAreaID;
				district.PostCode = strPostCode;
				district.IsFail = IsFail;
				m_Items.Add(district.SerialID, district);
			}
			EndWrite();
		}

		/// <summary>
		/// Does nothing for an unknown ID; it never inserts.
		/// </summary>
		public void ModifyDistrict(int nSerialID, string strDistrictID, string strDistrictName,
			string strDistrictUpID, int nDistrictUpIDNumber, string strDistrictPath,
			string strDistrictType, int nDistrictTypeNumber, string strShortName, string strSpell,
			string strAreaID, string strPostCode, CoBooleanType IsFail)
		{
			BeginWrite();
			TWbDistrictItem district = Locate(nSerialID);
			if (district != null)
			{
				district.SerialID = nSerialID;
				district.DistrictID = strDistrictID;
				district.DistrictName = strDistrictName;
				district.DistrictUpID = strDistrictUpID;
				district.DistrictUpIDNumber = nDistrictUpIDNumber;
				district.DistrictPath = strDistrictPath;
				district.DistrictType = strDistrictType;
				district.DistrictTypeNumber = nDistrictTypeNumber;
				district.ShortName = strShortName;
				district.Spell = strSpell;
				district.AreaID = strAreaID;
				district.PostCode = strPostCode;
				district.IsFail = IsFail;
			}
			EndWrite();
		}

		public void RemoveDistrict(int nSerialID)
		{
			BeginWrite();
			int n = IndexOf(nSerialID);
			if (n != -1)
			{
				m_Items.RemoveAt(n);
			}
			EndWrite();
		}

		/// <summary>
		/// Returns before taking the write section when the array is null or empty. The index is
		/// looked up again for each key because RemoveAt shifts later entries. A repeated key finds
		/// -1 the second time and is skipped.
		/// </summary>
		public void RemoveDistrict(int[] keys)
		{
			if (keys == null) return;
			if (keys.Length == 0) return;
			BeginWrite();
			for (int i = 0; i < keys.Length; i++)
			{
				int n = IndexOf(keys[i]);
				if (n != -1)
					m_Items.RemoveAt(n);
			}
			EndWrite();
		}

		/// <summary>
		/// Returns the Clone result rather than the stored item, or null when the ID is absent.
		/// </summary>
		public TWbDistrictItem GetDistrict(int nSerialID)
		{
			BeginRead();
			TWbDistrictItem district = Locate(nSerialID);
			if (district != null)
				district = (TWbDistrictItem)district.Clone();
			EndRead();
			return district;
		}

		/// <summary>
		/// Returns an empty string for an unknown ID, so callers cannot tell that case from a
		/// stored empty name.
		/// </summary>
		public string GetDistrictName(int nSerialID)
		{
			BeginRead();
			TWbDistrictItem district = Locate(nSerialID);
			string strDistrictName = (district == null) ? "" : district.DistrictName;
			EndRead();
			return strDistrictName;
		}

		/// <summary>
		/// Keys not in the pool are left out. A key given twice is stored once in the result.
		/// </summary>
		public Dictionary<int, string> GetDistrictNames(int[] keys)
		{
			if ((keys == null) || (keys.Length == 0))
				return new Dictionary<int, string>();
			Dictionary<int, string> names = new Dictionary<int, string>();
			BeginRead();
			for (int i = 0; i < keys.Length; i++)
			{
				if (m_Items.ContainsKey(keys[i]))
					names[keys[i]] = m_Items[keys[i]].DistrictName;
			}
			EndRead();
			return names;
		}

		/// <summary>
		/// CoBooleanType.Unknown means no filter and delegates to GetDistricts() before any read
		/// section is opened. Any other value keeps only items whose IsFail matches, in ascending
		/// ID order.
		/// </summary>
		public TWbDistrictItem[] GetDistricts(CoBooleanType IsFail)
		{
			if (IsFail == CoBooleanType.Unknown)
				return GetDistricts();
			BeginRead();
			List<TWbDistrictItem> districts = new List<TWbDistrictItem>();
			for (int i = 0; i < m_Items.Count; i++)
			{
				if (m_Items.Values[i].IsFail == IsFail)
					districts.Add((TWbDistrictItem)m_Items.Values[i].Clone());
			}
			EndRead();
			return districts.ToArray();
		}

		public TWbDistrictItem[] GetDistricts()
		{
			BeginRead();
			TWbDistrictItem[] districts = new TWbDistrictItem[m_Items.Count];
			for (int i = 0; i < m_Items.Count; i++)
				districts[i] = (TWbDistrictItem)m_Items.Values[i].Clone();
			EndRead();
			return districts;
		}

		/// <summary>
		/// Results follow the order of keys, not ID order. Missing IDs are skipped and a repeated
		/// key is cloned each time, so keys [20, 99, 20] with only 20 stored return two items.
		/// </summary>
		public TWbDistrictItem[] GetDistricts(int[] keys)
		{
			if ((keys == null) || (keys.Length == 0))
				return new TWbDistrictItem[0];
			List<TWbDistrictItem> districts = new List<TWbDistrictItem>();
			BeginRead();
			for (int i = 0; i < keys.Length; i++)
			{
				TWbDistrictItem district = Locate(keys[i]);
				if (district != null)
					districts.Add((TWbDistrictItem)district.Clone());
			}
			EndRead();
			return districts.ToArray();
		}

		/// <summary>
		/// Removes all items but leaves UpdateTime as it was.
		/// </summary>
		public void Clear()
		{
			BeginWrite();
			m_Items.Clear();
			EndWrite();
		}
	}
}
