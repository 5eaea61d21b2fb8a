/*
 * Keeps lemma text in memory, keyed three levels deep: a lexicon type maps to a TWbLexicalItem,
 * which is indexed by a sort string to a TWbLemmaSort, which is indexed by a code to a
 * TWbLemmaItem holding a state and a text. Each method that touches m_Items does so between the
 * base class's BeginRead/EndRead or BeginWrite/EndWrite pair. Writers create a type entry on its
 * first add and drop it once removals leave its Count at zero. Adds, modifies and partial removals
 * that find an existing type entry stamp its UpdateTime. Getters return clones, or arrays of sort
 * and code names, and return null or an empty array when any level is missing.
 */
using System;
using System.Collections.Generic;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoDatabase;

namespace Galnolor.BasicWrapper.Lexical
{
	/// <summary>
	/// 词库池
	/// </summary>
	public sealed class TWbLexicalPool : TCoRwObject
	{
		/// <summary>
		/// 数据项
		/// </summary>
		private Dictionary<CoEnumerateInteger, TWbLexicalItem> m_Items;

		/// <summary>
		/// 构造器
		/// </summary>
		public TWbLexicalPool() {
			// Starts empty; type entries appear only through AddLemma or AddOrModifyLemma, never
			// through a read.
			m_Items = new Dictionary<CoEnumerateInteger, TWbLexicalItem>();
		}

		/// <summary>
		/// 判断
		/// </summary>
		/// <param name="lexicaType"></param>
		/// <param name="strLemmaSort"></param>
		/// <param name="strLemmaCode"></param>
		/// <returns></returns>
		public bool IsExsitsLemma(CoEnumerateInteger lexicaType, string strLemmaSort,
			string strLemmaCode) {
			bool result = false;

			// The type check and the nested IsExists call both sit inside one read section, so the
			// entry cannot be dropped between them.
			base.BeginRead();
			if (m_Items.ContainsKey(lexicaType))
				result = m_Items[lexicaType].IsExists(strLemmaSort, strLemmaCode);
			base.EndRead();

			return result;
		}

		/// <summary>
		/// 添加或修改词条
		/// </summary>
		/// <param name="lexicaType"></param>
		/// <param name="strLemmaSort"></param>
		/// <param name="strLemmaCode"></param>
		/// <param name="LemmaState"></param>
		/// <param name="strLemmaText"></param>
		public void AddOrModifyLemma(CoEnumerateInteger lexicaType, string strLemmaSort,
			  string strLemmaCode, CoEnumerateInteger LemmaState, string strLemmaText) {
			base.BeginWrite();

			// Unknown is never stored. A caller passing Unknown gets Default, matching AddLemma
			// and unlike ModifyLemma, which ignores Unknown outright.
			if (LemmaState == CoEnumerateInteger.Unknown)
				LemmaState = CoEnumerateInteger.Default;

			// Set only when the sort and code both already exist. Any other case falls through to
			// the add path below.
			bool fsSet = false;

			if (this.m_Items.ContainsKey(lexicaType)) {
				TWbLexicalItem item = this.m_Items[lexicaType];
				item.UpdateTime = DateTime.Now;

				// The indexer returns null for a missing sort, so each level is null-checked
				// before going deeper.
				TWbLemmaSort sort = item[strLemmaSort];
				if (sort != null) {
					TWbLemmaItem lemma = sort[strLemmaCode];
					if (lemma != null) {
						lemma.LemmaState = LemmaState;
						lemma.LemmaText = strLemmaText;

						fsSet = true;
					}
				}
			}

			// Also reached when the type exists but the sort or code does not. In that case the
			// existing item is reused, and its UpdateTime is written a second time.
			if (!fsSet) {
				TWbLexicalItem item;
				if (this.m_Items.ContainsKey(lexicaType))
					item = this.m_Items[lexicaType];
				else {
					item = new TWbLexicalItem(lexicaType);
					this.m_Items.Add(lexicaType, item);
				}

				item.UpdateTime = DateTime.Now;
				item.Add(strLemmaSort, strLemmaCode, LemmaState, strLemmaText);
			}

			base.EndWrite();
		}

		/// <summary>
		/// 添加词条
		/// </summary>
		/// <param name="lexicaType"></param>
		/// <param name="strLemmaSort"></param>
		/// <param name="strLemmaCode"></param>
		/// <param name="strLemmaText"></param>
		[Obsolete]
		public void AddLemma(CoEnumerateInteger lexicaType, string strLemmaSort,
			string strLemmaCode, string strLemmaText) {
			// Supplies Default as the state, so this overload behaves like the five-argument
			// AddLemma with an explicit Default.
			AddLemma(lexicaType, strLemmaSort, strLemmaCode, CoEnumerateInteger.Default, strLemmaText);
		}

		/// <summary>
		/// 添加词条
		/// </summary>
		/// <param name="lexicaType"></param>
		/// <param name="strLemmaSort"></param>
		/// <param name="strLemmaCode"></param>
		/// <param name="LemmaState"></param>
		/// <param name="strLemmaText"></param>
		public void AddLemma(CoEnumerateInteger lexicaType, string strLemmaSort,
			  string strLemmaCode, CoEnumerateInteger LemmaState, string strLemmaText) {
			base.BeginWrite();

			// Same Unknown-to-Default mapping as AddOrModifyLemma. Adding never skips because of
			// the state value.
			if (LemmaState == CoEnumerateInteger.Unknown)
				LemmaState = CoEnumerateInteger.Default;

			TWbLexicalItem item;
			if (this.m_Items.ContainsKey(lexicaType))
				item = this.m_Items[lexicaType];
			else {
				item = new TWbLexicalItem(lexicaType);
				this.m_Items.Add(lexicaType, item);
			}

			item.UpdateTime = DateTime.Now;
			item.Add(strLemmaSort, strLemmaCode, LemmaState, strLemmaText);

			base.EndWrite();
		}

		/// <summary>
		/// 修改词条
		/// </summary>
		/// <param name="lexicaType"></param>
		/// <param name="strLemmaSort"></param>
		/// <param name="strLemmaCode"></param>
		/// <param name="strLemmaText"></param>
		[Obsolete]
		public void ModifyLemma(CoEnumerateInteger lexicaType, string strLemmaSort,
			string strLemmaCode, string strLemmaText) {
			// Passes Default rather than Unknown, so the guard in the five-argument overload never
			// skips a call made through this one.
			ModifyLemma(lexicaType, strLemmaSort, strLemmaCode, CoEnumerateInteger.Default, strLemmaText);
		}

		/// <summary>
		/// 修改词条
		/// </summary>
		/// <param name="lexicaType"></param>
		/// <param name="strLemmaSort"></param>
		/// <param name="strLemmaCode"></param>
		/// <param name="LemmaState"></param>
		/// <param name="strLemmaText"></param>
		public void ModifyLemma(CoEnumerateInteger lexicaType, string strLemmaSort,
			  string strLemmaCode, CoEnumerateInteger LemmaState, string strLemmaText) {
			// Returns before taking the write section, leaving the pool untouched. Nothing signals
			// to the caller that the call was ignored.
			if (LemmaState == CoEnumerateInteger.Unknown) return;

			base.BeginWrite();

			if (this.m_Items.ContainsKey(lexicaType)) {
				TWbLexicalItem item = this.m_Items[lexicaType];
				// The timestamp changes whenever the type exists, even if the sort or code is not
				// found and no lemma changes.
				item.UpdateTime = DateTime.Now;

				TWbLemmaSort sort = item[strLemmaSort];
				if (sort != null) {
					TWbLemmaItem lemma = sort[strLemmaCode];
					if (lemma != null) {
						lemma.LemmaState = LemmaState;
						lemma.LemmaText = strLemmaText;
					}
				}
			}

			base.EndWrite();
		}

		/// <summary>
		/// 删除词条
		/// </summary>
		/// <param name="lexicaType"></param>
		/// <param name="strLemmaSort"></param>
		/// <param name="strLemmaCode"></param>
		public void RemoveLemma(CoEnumerateInteger lexicaType, string strLemmaSort,
			string strLemmaCode) {
			base.BeginWrite();

			if (this.m_Items.ContainsKey(lexicaType)) {
				TWbLexicalItem item = this.m_Items[lexicaType];
				item.UpdateTime = DateTime.Now;

				item.Remove(strLemmaSort, strLemmaCode);

				// Drops the type entry once it is empty. Later GetLexicaItem calls for this type
				// then return null, and name queries return empty arrays.
				if (item.Count == 0) this.m_Items.Remove(lexicaType);
			}

			base.EndWrite();
		}

		/// <summary>
		/// 删除词条
		/// </summary>
		/// <param name="lexicaType"></param>
		/// <param name="strLemmaSort"></param>
		/// <param name="lemmaCodes"></param>
		public void RemoveLemma(CoEnumerateInteger lexicaType,
			string strLemmaSort, string[] lemmaCodes) {
			// A null or empty list returns before any locking, so UpdateTime is left unchanged.
			if (lemmaCodes == null) return;
			if (lemmaCodes.Length == 0) return;

			base.BeginWrite();

			if (this.m_Items.ContainsKey(lexicaType)) {
				TWbLexicalItem item = this.m_Items[lexicaType];
				item.UpdateTime = DateTime.Now;

				// All codes are removed within a single write section, so readers see either none
				// or all of the removals.
				for (int i = 0; i < lemmaCodes.Length; i++)
					item.Remove(strLemmaSort, lemmaCodes[i]);

				// Checked once, after the whole batch. For example, removing the last two codes of
				// the only sort leaves Count at zero and removes the type.
				if (item.Count == 0) this.m_Items.Remove(lexicaType);
			}

			base.EndWrite();
		}

		/// <summary>
		/// 删除词条
		/// </summary>
		/// <param name="lexicaType"></param>
		/// <param name="strLemmaSort"></param>
		public void RemoveLemma(CoEnumerateInteger lexicaType, string strLemmaSort) {
			base.BeginWrite();

			if (this.m_Items.ContainsKey(lexicaType)) {
				TWbLexicalItem item = this.m_Items[lexicaType];
				item.UpdateTime = DateTime.Now;

				item.Remove(strLemmaSort);

				if (item.Count == 0) this.m_Items.Remove(lexicaType);
			}

			base.EndWrite();
		}

		/// <summary>
		/// 删除词库
		/// </summary>
		/// <param name="lexicaType"></param>
		public void RemoveLemma(CoEnumerateInteger lexicaType) {
			base.BeginWrite();

			// Removing a type that is absent is harmless, because Dictionary.Remove just returns
			// false.
			this.m_Items.Remove(lexicaType);

			base.EndWrite();
		}

		/// <summary>
		/// 获取词库
		/// </summary>
		/// <param name="lexicaType"></param>
		/// <returns></returns>
		public TWbLexicalItem GetLexicaItem(CoEnumerateInteger lexicaType) {
			// Null signals an unknown type. A found item comes back as a clone, not the stored
			// instance.
			TWbLexicalItem result = null;

			base.BeginRead();
			if (this.m_Items.ContainsKey(lexicaType))
				result = (TWbLexicalItem)this.m_Items[lexicaType].Clone();
			base.EndRead();

			return result;
		}

		/// <summary>
		/// 获取所有词库
		/// </summary>
		/// <returns></returns>
		public TWbLexicalItem[] GetLexicaItems() {
			base.BeginRead();

			// Sized from the dictionary count while the read section is held, so the loop fills
			// every slot exactly. Three stored types give a length-3 array.
			TWbLexicalItem[] datas = new TWbLexicalItem[this.m_Items.Count];
			int i = 0;
			// Like the other getters, these are clones of the stored objects, so changes made
			// through them do not reach the pool.
			foreach (KeyValuePair<CoEnumerateInteger, TWbLexicalItem> de in this.m_Items) {
				datas[i] = (TWbLexicalItem)de.Value.Clone();
				i++;
			}

			base.EndRead();

			return datas;
		}

		/// <summary>
		/// 获取词条分类
		/// </summary>
		/// <param name="lexicaType"></param>
		/// <param name="strLemmaSort"></param>
		/// <returns></returns>
		public TWbLemmaSort GetLemmaSort(CoEnumerateInteger lexicaType,
			string strLemmaSort) {
			TWbLemmaSort result = null;

			base.BeginRead();

			if (this.m_Items.ContainsKey(lexicaType)) {
				// Only the found sort is cloned. A missing sort leaves result null.
				TWbLemmaSort sort = this.m_Items[lexicaType][strLemmaSort];
				if (sort != null) result = (TWbLemmaSort)sort.Clone();
			}

			base.EndRead();

			return result;
		}

		/// <summary>
		/// 获取词条
		/// </summary>
		/// <param name="lexicaType"></param>
		/// <param name="strLemmaSort"></param>
		/// <param name="strLemmaCode"></param>
		/// <returns></returns>
		public TWbLemmaItem GetLemmaItem(CoEnumerateInteger lexicaType,
			string strLemmaSort, string strLemmaCode) {
			TWbLemmaItem result = null;

			base.BeginRead();

			if (this.m_Items.ContainsKey(lexicaType)) {
				TWbLemmaSort sort = this.m_Items[lexicaType][strLemmaSort];
				if (sort != null) {
					TWbLemmaItem item = sort[strLemmaCode];
					if (item != null) result = (TWbLemmaItem)item.Clone();
				}
			}

			base.EndRead();

			return result;
		}

		/// <summary>
		/// 获取所有词条分类
		/// </summary>
		/// <param name="lexicaType"></param>
		/// <returns></returns>
		public string[] GetLemmaSorts(CoEnumerateInteger lexicaType) {
			// An unknown type yields an empty array rather than null, so callers can iterate
			// without a null check.
			string[] data = new string[0];

			base.BeginRead();
			if (this.m_Items.ContainsKey(lexicaType))
				data = this.m_Items[lexicaType].LemmaSorts;
			base.EndRead();

			return data;
		}

		/// <summary>
		/// 获取所有词条
		/// </summary>
		/// <param name="lexicaType"></param>
		/// <param name="strLemmaSort"></param>
		/// <returns></returns>
		public string[] GetLemmaCodes(CoEnumerateInteger lexicaType, string strLemmaSort) {
			// An empty array covers both a missing type and a missing sort.
			string[] data = new string[0];

			base.BeginRead();

			if (this.m_Items.ContainsKey(lexicaType)) {
				TWbLemmaSort sort = this.m_Items[lexicaType][strLemmaSort];
				if (sort != null) data = sort.LemmaCodes;
			}

			base.EndRead();

			return data;
		}

		/// <summary>
		/// 获取词条文本
		/// </summary>
		/// <param name="lexicaType"></param>
		/// <param name="strLemmaSort"></param>
		/// <param name="strLemmaCode"></param>
		/// <returns></returns>
		public string GetLemmaText(CoEnumerateInteger lexicaType, string strLemmaSort,
			string strLemmaCode) {
			// Unlike the name getters, a missing type, sort or code gives null here, not an empty
			// value. The text is read inside the read section without cloning the lemma.
			string result = null;

			base.BeginRead();

			if (this.m_Items.ContainsKey(lexicaType)) {
				TWbLemmaSort sort = this.m_Items[lexicaType][strLemmaSort];
				if (sort != null) {
					TWbLemmaItem item = sort[strLemmaCode];
					if (item != null) result = item.LemmaText;
				}
			}

			base.EndRead();

			return result;
		}
	}
}
