/*
 * Holds application lexicon entries in three levels: a Dictionary from lexica type to
 * TWbAppLexicalItem, which holds sorts looked up by name, each holding lemma items looked up by
 * code. AddLemma creates a type entry on first use. The removal overloads that work below the type
 * level drop the entry once its Count reaches zero. Reset rebuilds the whole set from an IBmLexica
 * source. Every public member that touches the dictionary does so inside the inherited
 * BeginRead/EndRead or BeginWrite/EndWrite pair. Lookups that hand out objects return Clone
 * results instead of the stored ones.
 */
using System;
using System.Collections.Generic;
using Galnolor.CoCommon.ForThread;
using Galnolor.EpsInterface.Helper.Lexica;
using Galnolor.CoDatabase;

namespace Galnolor.BasicWrapper.AppLexical
{
	/// <summary>
	/// 应用词库
	/// </summary>
	public sealed class TWbAppLexicalPool: TCoRwObject
	{
		/// <summary>
		/// A missing type key is handled as an empty lexicon: reads then return false, null, an
		/// empty array or an empty string.
		/// </summary>
		private Dictionary<CoEnumerateInteger, TWbAppLexicalItem> m_Items;

		public TWbAppLexicalPool()
		{  
			m_Items = new Dictionary<CoEnumerateInteger, TWbAppLexicalItem>();
		}

		public bool IsExsitsLemma(CoEnumerateInteger lexicaType, string strLemmaSort, string strLemmaCode)
		{
			bool exists = false;
			BeginRead();
			if (m_Items.ContainsKey(lexicaType))
				exists = m_Items[lexicaType].IsExists(strLemmaSort, strLemmaCode);
			EndRead();
			return exists;
		}

		/// <summary>
		/// Passes CoEnumerateInteger.Default as the lemma state.
		/// </summary>
		[Obsolete]
		public void AddLemma(CoEnumerateInteger lexicaType, string strLemmaSort, string strLemmaCode, string strLemmaText)
		{
			AddLemma(lexicaType, strLemmaSort, strLemmaCode, CoEnumerateInteger.Default, strLemmaText);
		}

		/// <summary>
		/// An Unknown state is stored as Default. What happens when the sort and code already exist
		/// is decided by TWbAppLexicalItem.Add.
		/// </summary>
		public void AddLemma(CoEnumerateInteger lexicaType, string strLemmaSort, string strLemmaCode, CoEnumerateInteger LemmaState, string strLemmaText)
		{
			BeginWrite();
			if (LemmaState == CoEnumerateInteger.Unknown)
				LemmaState = CoEnumerateInteger.Default;
			TWbAppLexicalItem lexica;
			if (m_Items.ContainsKey(lexicaType))
			{
				lexica = m_Items[lexicaType];
			}
			else
			{
				lexica = new TWbAppLexicalItem(lexicaType);
				m_Items.Add(lexicaType, lexica);
			}
			lexica.Add(strLemmaSort, strLemmaCode, LemmaState, strLemmaText);
			EndWrite();
		}

		[Obsolete]
		public void ModifyLemma(CoEnumerateInteger lexicaType, string strLemmaSort, string strLemmaCode, string strLemmaText)
		{
			ModifyLemma(lexicaType, strLemmaSort, strLemmaCode, CoEnumerateInteger.Default, strLemmaText);
		}

		/// <summary>
		/// Unlike AddLemma, an Unknown state makes the call a no-op instead of being mapped to
		/// Default. It changes only an existing lemma and never creates a type, sort or code.
		/// </summary>
		public void ModifyLemma(CoEnumerateInteger lexicaType, string strLemmaSort, string strLemmaCode, CoEnumerateInteger LemmaState, string strLemmaText)
		{
			if (LemmaState == CoEnumerateInteger.Unknown)
				return;
			BeginWrite();
			if (m_Items.ContainsKey(lexicaType))
			{
				TWbAppLexicalItem lexica = m_Items[lexicaType];
				// The checks here handle a null indexer result as no such sort or code.
				TWbAppLemmaSort lemmaSort = lexica[strLemmaSort];
				if (lemmaSort != null)
				{
					TWbAppLemmaItem lemma = lemmaSort[strLemmaCode];
					if (lemma != null)
					{
						lemma.LemmaState = LemmaState;
						lemma.LemmaText = strLemmaText;
					}
				}
			}
			EndWrite();
		}

		public void RemoveLemma(CoEnumerateInteger lexicaType, string strLemmaSort, string strLemmaCode)
		{
			BeginWrite();
			if (m_Items.ContainsKey(lexicaType))
			{
				TWbAppLexicalItem lexica = m_Items[lexicaType];
				lexica.Remove(strLemmaSort, strLemmaCode);
				// Drops the type entry once it is empty, so GetLexicaItem then returns null for
				// that type rather than an empty item.
				if(lexica.Count == 0)
					m_Items.Remove(lexicaType);
			}
			EndWrite();
		}

		/// <summary>
		/// Returns before taking the write section when lemmaCodes is null or empty. All codes are
		/// removed inside one write section, and the emptiness check runs once after the loop.
		/// </summary>
		public void RemoveLemma(CoEnumerateInteger lexicaType, string strLemmaSort, string[] lemmaCodes)
		{
			if (lemmaCodes == null)
				return;
			if (lemmaCodes.Length == 0)
				return;
			BeginWrite();
			if (m_Items.ContainsKey(lexicaType))
			{
				TWbAppLexicalItem lexica = m_Items[lexicaType];
				for (int i = 0; i < lemmaCodes.Length; i++)
					lexica.Remove(strLemmaSort, lemmaCodes[i]);
				if (lexica.Count == 0)
					m_Items.Remove(lexicaType);
			}
			EndWrite();
		}

		public void RemoveLemma(CoEnumerateInteger lexicaType, string strLemmaSort)
		{
			BeginWrite();
			if (m_Items.ContainsKey(lexicaType))
			{
				TWbAppLexicalItem lexica = m_Items[lexicaType];
				lexica.Remove(strLemmaSort);
				if (lexica.Count == 0)
					m_Items.Remove(lexicaType);
			}
			EndWrite();
		}

		/// <summary>
		/// Removes the whole type; Dictionary.Remove returns false without throwing when the type
		/// is absent.
		/// </summary>
		public void RemoveLemma(CoEnumerateInteger lexicaType)
		{
			BeginWrite();
			m_Items.Remove(lexicaType);
			EndWrite();
		}

		public TWbAppLexicalItem GetLexicaItem(CoEnumerateInteger lexicaType)
		{
			TWbAppLexicalItem lexica = null;
			BeginRead();
			if (m_Items.ContainsKey(lexicaType))
				lexica = (TWbAppLexicalItem)m_Items[lexicaType].Clone();
			EndRead();
			return lexica;
		}

		public TWbAppLemmaSort GetLemmaSort(CoEnumerateInteger lexicaType, string strLemmaSort)
		{
			TWbAppLemmaSort lemmaSort = null;
			BeginRead();
			if (m_Items.ContainsKey(lexicaType))
			{
				TWbAppLemmaSort sort = m_Items[lexicaType][strLemmaSort];
				if (sort != null)
					lemmaSort = (TWbAppLemmaSort)sort.Clone();
			}
			EndRead();
			return lemmaSort;
		}

		public TWbAppLemmaItem GetLemmaItem(CoEnumerateInteger lexicaType, string strLemmaSort, string strLemmaCode)
		{
			TWbAppLemmaItem lemma = null;
			BeginRead();
			if (m_Items.ContainsKey(lexicaType))
			{
				TWbAppLemmaSort sort = m_Items[lexicaType][strLemmaSort];
				if (sort != null)
				{
					TWbAppLemmaItem item = sort[strLemmaCode];
					if (item != null)
						lemma = (TWbAppLemmaItem)item.Clone();
				}
			}
			EndRead();
			return lemma;
		}

		/// <summary>
		/// Returns an empty array when the type is absent; otherwise the array comes straight from
		/// the LemmaSorts property.
		/// </summary>
		public string[] GetLemmaSorts(CoEnumerateInteger lexicaType)
		{
			string[] lemmaSorts = new string[0];
			BeginRead();
			if (m_Items.ContainsKey(lexicaType))
				lemmaSorts = m_Items[lexicaType].LemmaSorts;
			EndRead();
			return lemmaSorts;
		}

		public string[] GetLemmaCodes(CoEnumerateInteger lexicaType, string strLemmaSort)
		{
			string[] lemmaCodes = new string[0];
			BeginRead();
			if (m_Items.ContainsKey(lexicaType))
			{
				TWbAppLemmaSort sort = m_Items[lexicaType][strLemmaSort];
				if (sort != null)
					lemmaCodes = sort.LemmaCodes;
			}
			EndRead();
			return lemmaCodes;
		}

		public string GetLemmaText(CoEnumerateInteger lexicaType, string strLemmaSort, string strLemmaCode)
		{
			string lemmaText = "";
			BeginRead();
			if (m_Items.ContainsKey(lexicaType))
			{
				TWbAppLemmaSort lemmaSort = m_Items[lexicaType][strLemmaSort];
				if (lemmaSort != null)
				{
					TWbAppLemmaItem lemma = lemmaSort[strLemmaCode];
					if (lemma != null)
						lemmaText = lemma.LemmaText;
				}
			}
			EndRead();
			return lemmaText;
		}

		/// <summary>
		/// A null source clears the pool and returns true. Otherwise ReadLexica runs before the
		/// write section, and a null result returns false with the current contents left unchanged.
		/// </summary>
		public bool Reset(IBmLexica lexica)
		{
			if (lexica == null)
			{
				BeginWrite();
				m_Items.Clear();
				EndWrite();
				return true;
			}
			TBrLexicaSet lexicaPart = lexica.ReadLexica(null, null, null, null);
			if (lexicaPart == null)
				return false;
			// Clearing and refilling inside one write section replaces the contents as a whole.
			// The lookup-or-create step gathers records of one type into the same item. Record
			// states go in as read, without the Unknown-to-Default mapping that AddLemma applies.
			BeginWrite();
			m_Items.Clear();
			TWbAppLexicalItem item;
			for (int i = 0; i < lexicaPart.Count; i++)
			{
				TBrLexica record = lexicaPart[i];
				if (m_Items.ContainsKey(record.LexicaType))
					item = m_Items[record.LexicaType];
				else
				{
					item = new TWbAppLexicalItem(record.LexicaType);
					m_Items.Add(record.LexicaType, item);
				}
				item.Add(record.LemmaSort, record.LemmaCode, record.LemmaState, record.LemmaText);
			}
			EndWrite();
			return true;
		}
	}
}
