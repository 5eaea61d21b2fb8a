/*
 * Keeps a reference-counted set of IP addresses, each normalized to the text form produced by
 * IPAddress before use. Add raises an address's count and Remove lowers it, and the address leaves
 * the set only when its count drops to zero. Every read or change of the dictionary after
 * construction sits between BeginRead/EndRead or BeginWrite/EndWrite from TCoRwObject.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForThread;

namespace Galnolor.CoBusiness.Pool
{
	public class TBoIpAddressPool : TCoRwObject
	{
		/// <summary>
		/// Maps normalized address text to how many times it was added; a count never stays in the
		/// map at zero, because Remove deletes the key instead.
		/// </summary>
		private Dictionary<string, int>	m_Items;
		//-- map<string:address, int:count>

		public TBoIpAddressPool ()
		{
			m_Items		= new Dictionary<string, int> ();
		}

		/// <summary>
		/// Returns the canonical text of the address, or null when the input is blank or does not
		/// parse, so every caller can just skip it.
		/// </summary>
		private string FormatAddress (string strAddress)
		{
			strAddress	= TCoStringAffair.TrimString (strAddress);
			if (strAddress.Length == 0)
				return null;

			if (strAddress.IndexOf (':') == -1)
				strAddress	= "::" + strAddress;

			IPAddress	ipAddress;
			// Using ToString as the key lets differently written forms of one IPv6 address, such
			// as a shortened and a full one, share an entry.
			if (IPAddress.TryParse (strAddress, out ipAddress))
				return ipAddress.ToString ();

			return null;
		}

		public int Count
		{
			get
			{
                BeginRead ();
				int nCount	= m_Items.Count;
                EndRead ();
				return nCount;
			}
		}

		/// <summary>
		/// Returns a copy taken inside the read bracket, so later Add or Remove calls do not change
		/// the returned array.
		/// </summary>
		public string[] GetAddresses ()
		{
			BeginRead ();
			string[]	strArray	= new string[m_Items.Count];
			m_Items.Keys.CopyTo (strArray, 0);
			EndRead ();
			return strArray;
		}

		public bool IsExistsAddress (string strAddress)
		{
			strAddress	= FormatAddress (strAddress);
			if (strAddress == null)
				return false;

			BeginRead ();
			bool	bReport	= m_Items.ContainsKey (strAddress);
			EndRead ();
			return bReport;
		}

		public void Add (string strAddress)
		{
			strAddress	= FormatAddress (strAddress);
			if (strAddress == null)
				return;

			BeginWrite ();
			if (m_Items.ContainsKey (strAddress))
				m_Items[strAddress]++;
			else
				m_Items.Add (strAddress, 1);
			EndWrite ();
		}

		/// <summary>
		/// Blank or unparsable entries are skipped, the whole batch runs in one write bracket, and
		/// an address listed twice has its count raised twice.
		/// </summary>
		public void Add (string[] addresses)
		{
			if (addresses == null || addresses.Length == 0)
				return;

			BeginWrite ();
			for (int i = 0; i < addresses.Length; i++)
			{
				string	strAddress	= FormatAddress (addresses[i]);
				if (strAddress == null)
					continue;

				if (m_Items.ContainsKey (strAddress))
					m_Items[strAddress]++;
				else
					m_Items.Add (strAddress, 1);
			}
			EndWrite ();
		}

		/// <summary>
		/// Addresses that are blank, unparsable or not in the pool are ignored.
		/// </summary>
		public void Remove (string strAddress)
		{
			strAddress	= FormatAddress (strAddress);
			if (strAddress == null)
				return;

			BeginWrite ();
			if (m_Items.ContainsKey (strAddress))
			{
				// Example: after two Add calls for one address its count is 2; the first Remove
				// makes it 1 and the second deletes the key.
				if (m_Items[strAddress] <= 1)
					m_Items.Remove (strAddress);
				else
					m_Items[strAddress]--;
			}
			EndWrite ();
		}

		public void Remove (string[] adresses)
		{
			if (adresses == null || adresses.Length == 0)
				return;

			BeginWrite ();
			for (int i = 0; i < adresses.Length; i++)
			{
				string	strAddress	= FormatAddress (adresses[i]);
				if (strAddress == null)
					continue;

				if (m_Items.ContainsKey (strAddress))
				{
					if (m_Items[strAddress] <= 1)
						m_Items.Remove (strAddress);
					else
						m_Items[strAddress]--;
				}
			}
			EndWrite ();
		}

		public void Clear ()
		{
            BeginWrite ();
            m_Items.Clear ();
            EndWrite ();
		}
	}
}
