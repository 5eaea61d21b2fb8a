/*
 * Holds a copyable brief record of an entity: a code, a name, a short name and a fail flag. The
 * three string setters pass each value through TCoStringAffair.TrimString. Copy and Clone carry
 * the stored values across unchanged, so a copy matches its source field for field.
 */
using System;

using Galnolor.CoCommon.ForAffair;

namespace Galnolor.IndustryWrapper.Entity
{
	public class TWbEntityBrief : System.ICloneable
	{
		private string m_strEntityCode;
		private string m_strEntityName;
		private string m_strShortName;
		private bool m_bIsFail;

		public TWbEntityBrief ()
		{
			m_strEntityCode = "";
			m_strEntityName = "";
			m_strShortName = "";
			m_bIsFail = false;
		}
		public TWbEntityBrief (
			TWbEntityBrief refer)
		{
			Copy (refer);
		}

		public string EntityCode
		{
			get {
				return m_strEntityCode;
			}
			set {
				m_strEntityCode = TCoStringAffair.TrimString (value);
			}
		}
		public string EntityName {
			get {
				return m_strEntityName;
			}
			set {
				m_strEntityName = TCoStringAffair.TrimString (value);
			}
		}
		public string ShortName {
			get {
				return m_strShortName;
			}
			set {
				m_strShortName = TCoStringAffair.TrimString (value);
			}
		}
		public bool IsFail {
			get { return m_bIsFail; }
			set { m_bIsFail = value; }
		}

		/// <summary>
		/// Reads the source through its getters but writes the fields directly, skipping the
		/// trimming setters; a null item throws NullReferenceException.
		/// </summary>
		public void Copy (
			TWbEntityBrief item)
		{
			m_strEntityCode = item.EntityCode;
			m_strEntityName = item.EntityName;
			m_strShortName = item.ShortName;
			m_bIsFail = item.IsFail;
		}

		public object Clone()
		{
			return new TWbEntityBrief (this);
		}
	}
}
