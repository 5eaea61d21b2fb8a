/*
 * Holds a permission configuration made of a define part and a grant part, and reads or writes it
 * as an XML document whose root element is configuration. LoadFrom clears both parts, hands each
 * define and grant child to the matching part, and then runs CheckConfiguration. That check walks
 * every class and its nested entries to collect the defined codes, then tests the Default and
 * Super allow lists of the grant against them. Problems are raised as TBoPurviewException carrying
 * a type value and the offending code or XML.
 */
using System;
using System.Xml;
using System.Collections.Generic;

namespace Galnolor.CoBusiness.Purview
{
	[Serializable]
	public class TBoPurviewConfiguration : IBoXmlResource
	{
		private TBoPurviewDefine	m_Define;
		private TBoPurviewGrant		m_Grant;

		public TBoPurviewConfiguration ()
		{
			m_Define	= new TBoPurviewDefine ();
			m_Grant		= new TBoPurviewGrant ();
		}

		public virtual TBoPurviewDefine Define
		{
			get { return m_Define; }
		}

		public virtual TBoPurviewGrant Grant
		{
			get { return m_Grant; }
		}

		/// <summary>
		/// Each allow must name a code found among the defined entries, and no code may appear
		/// twice in this one list; a code may still appear in both Default and Super, because each
		/// call starts a fresh set.
		/// </summary>
		private void CheckAllows (TBoPurviewAllows allows, Dictionary<string, string> dictionaryItemCode)
		{
			// Used as a set; its values are never read.
			Dictionary<string, string>	dict	= new Dictionary<string, string> ();
			for (int i = 0; i < allows.Count; i++)
			{
				TBoPurviewAllow	allow = allows[i];
				if (allow == null)
					continue;

				string	strCode	= allow.Item;
				if (!dictionaryItemCode.ContainsKey (strCode))
					throw new TBoPurviewException (BoPurviewExceptionType.UndefineAllowItem, strCode);
				if (dict.ContainsKey (strCode))
					throw new TBoPurviewException (BoPurviewExceptionType.ReduplicateAllowItem, strCode);

				dict[strCode]	= null;
			}
		}

		/// <summary>
		/// Adds the entry's code to the shared set and recurses into subsets, so codes must be
		/// unique across all classes and all nesting levels, not just among siblings; subset codes
		/// count as entry codes too, so they may be granted.
		/// </summary>
		private void CheckEntry (IBoPurviewEntry entry, Dictionary<string, string> dictionaryItemCode)
		{
			string	strCode	= entry.Code;
			if (dictionaryItemCode.ContainsKey (strCode))
				throw new TBoPurviewException (BoPurviewExceptionType.ReduplicateEntryCode, strCode);
			dictionaryItemCode[strCode]	= null;

			// Items are leaves; every other entry is handled as a subset, and its children are
			// checked in order, skipping null slots.
			if (entry is TBoPurviewItem)
				return;

			TBoPurviewSubset	subset	= (TBoPurviewSubset) entry;
			for (int i = 0; i < subset.Count; i++)
			{
				IBoPurviewEntry	child	= subset[i];
				if (child == null)
					continue;

				CheckEntry (child, dictionaryItemCode);
			}
		}

		private void CheckConfiguration ()
		{
			// Class codes and entry codes are kept in separate sets, so a class may share its code
			// with an entry without error.
			Dictionary<string, string>	dictionarySignCode	= new Dictionary<string, string> ();
			Dictionary<string, string>	dictionaryItemCode	= new Dictionary<string, string> ();
			for (int i = 0; i < m_Define.Count; i++)
			{
				TBoPurviewClass	pclass	= m_Define[i];
				if (pclass == null)
					continue;

				string	strCode	= pclass.Code;
				if (dictionarySignCode.ContainsKey (strCode))
					throw new TBoPurviewException (BoPurviewExceptionType.ReduplicateClassCode, strCode);
				dictionarySignCode[strCode]	= null;

				for (int j = 0; j < pclass.Count; j++)
				{
					IBoPurviewEntry	entry	= pclass[j];
					if (entry == null)
						continue;

					CheckEntry (entry, dictionaryItemCode);
				}
			}
			
			//- 检查 m_Grant
			CheckAllows (m_Grant.Default, dictionaryItemCode);
			// Must run after the define loop, because the allow checks look codes up in the set
			// that loop filled.
			CheckAllows (m_Grant.Super, dictionaryItemCode);
		}

		public virtual void LoadFrom (XmlDocument document)
		{
			if (document == null)
				throw new TBoPurviewException (BoPurviewExceptionType.NullArgument);

			// A document with no root element leaves the current define and grant contents
			// untouched and skips validation.
			XmlElement	root	= document.DocumentElement;
			if (root == null)
				return;
			if (root.Name != "configuration")
				throw new TBoPurviewException (BoPurviewExceptionType.InvalidRoot, root.Name);

			// Both parts are cleared first, so loading replaces rather than merges; if a later
			// check throws, the parts keep what was read up to that point.
			m_Define.Clear ();
			m_Grant.Clear ();
			XmlNodeList	nodes	= root.ChildNodes;
			for (int i = 0; i < nodes.Count; i++)
			{
				XmlNode	node	= nodes[i];
				// Only comment nodes are skipped; any other child, such as an element with another
				// name, throws UnknownSection.
				if (node.NodeType == XmlNodeType.Comment)
					continue;

				switch (node.Name)
				{
				case "define":
					m_Define.LoadFrom (node);
					break;
				case "grant":
					m_Grant.LoadFrom (node);
					break;
				default:
					throw new TBoPurviewException (BoPurviewExceptionType.UnknownSection, node.OuterXml);
				}
			}

			// Validation runs only after every section is read, so grant allows may refer to codes
			// from a define section that comes later in the file.
			CheckConfiguration ();
		}

		/// <summary>
		/// The document must not already have a root element, since XmlDocument allows only one and
		/// AppendChild would then throw; LoadFrom accepts the sections in any order.
		/// </summary>
		public virtual void SaveTo (XmlDocument document)
		{
			if (document == null)
				throw new TBoPurviewException (BoPurviewExceptionType.NullArgument);

			XmlNode	define	= document.CreateNode (XmlNodeType.Element, "define", "");
			m_Define.SaveTo (define);

			XmlNode	grant	= document.CreateNode (XmlNodeType.Element, "grant", "");
			m_Grant.SaveTo (grant);

			XmlNode	root	= document.CreateNode (XmlNodeType.Element, "configuration", "");
			root.AppendChild (define);
			root.AppendChild (grant);
			document.AppendChild (root);
		}

		public virtual void Clear()
        {
			m_Define.Clear ();
			m_Grant.Clear ();
		}
	}
}
