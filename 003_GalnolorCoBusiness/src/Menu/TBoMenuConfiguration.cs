/*
 * Loads a menu definition from an XML document whose root is "configuration" with "define"
 * children, and saves it back in the same shape. LoadFrom empties the held TBoMenuDefine, feeds
 * each define section into it, then runs CheckConfiguration. CheckConfiguration walks the item
 * tree through CheckSubmenu with two shared dictionaries, so module codes must be unique across
 * the whole tree, and so must submenu codes.
 */
using System;
using System.Xml;
using System.Collections.Generic;


namespace Galnolor.CoBusiness.Menu
{
	/// <summary>
	/// Class TBoMenuConfiguration
	/// </summary>
	[Serializable]
	public class TBoMenuConfiguration : IBoXmlResource
	{
		/// <summary>
		/// A single definition object owned by the configuration; loading and clearing empty it in
		/// place, so the object returned by Define sees reloaded contents.
		/// </summary>
		private TBoMenuDefine		m_Define;




		/// <summary>
		/// constructor
		/// </summary>
		public TBoMenuConfiguration()
		{
			m_Define			= new TBoMenuDefine();
		}




		/// <summary>
		/// property: Define
		/// </summary>
		public virtual TBoMenuDefine Define
		{
			get { return m_Define; }
		}




		/// <summary>
		/// check the submenu
		/// </summary>
		/// <param name="submenu"></param>
		/// <param name="dictionarySubmenu"></param>
		/// <param name="dictionaryModule"></param>
		private void CheckSubmenu(TBoMenuSubmenu submenu, Dictionary<string, string> dictionarySubmenu, Dictionary<string, string> dictionaryModule)
		{
			// The dictionaries are used as sets, where only keys matter and values are null. A
			// submenu code seen anywhere earlier in the tree, not only among siblings, raises
			// ReduplicateSubmenuCode.
			if( dictionarySubmenu.ContainsKey(submenu.Code) )
				throw new TBoMenuException(BoMenuExceptionType.ReduplicateSubmenuCode, submenu.Code);
			dictionarySubmenu[submenu.Code]		= null;

			for(int nIndex = 0; nIndex < submenu.Count; nIndex ++)
			{
				TBoMenuItem	menuItem	= submenu[nIndex];
				if(menuItem == null)
					continue;

				switch(menuItem.ItemType)
				{
				case BoMenuItemType.Module:
					// dictionaryModule is shared with the caller and every recursion level, so a
					// module "a" at the top level and another "a" nested two submenus deep still
					// collide.
					if( dictionaryModule.ContainsKey(menuItem.Code) )
						throw new TBoMenuException(BoMenuExceptionType.ReduplicateModuleCode, menuItem.Code);
					dictionaryModule[menuItem.Code]		= null;
					break;

				case BoMenuItemType.Submenu:
					CheckSubmenu((TBoMenuSubmenu)menuItem, dictionarySubmenu, dictionaryModule);
					break;
				}
			}
		}

		/// <summary>
		/// check the configuration
		/// </summary>
		private void CheckConfiguration()
		{
			Dictionary<string, string>	dictionarySubmenu	= new Dictionary<string, string>();
			Dictionary<string, string>	dictionaryModule	= new Dictionary<string, string>();

			for(int nIndex = 0; nIndex < m_Define.Count; nIndex ++)
			{
				TBoMenuItem	menuItem	= m_Define[nIndex];
				if(menuItem == null)
					continue;

				switch(menuItem.ItemType)
				{
				case BoMenuItemType.Module:
					if( dictionaryModule.ContainsKey(menuItem.Code) )
						throw new TBoMenuException(BoMenuExceptionType.ReduplicateModuleCode, menuItem.Code);
					dictionaryModule[menuItem.Code]		= null;
					break;

				case BoMenuItemType.Submenu:
					CheckSubmenu((TBoMenuSubmenu)menuItem, dictionarySubmenu, dictionaryModule);
					break;
				}
			}
		}




		/// <summary>
		/// Load Menu Config From XmlDocument
		/// </summary>
		/// <param name="document">XmlDocument</param>
		public virtual void LoadFrom(XmlDocument document)
		{
			if(document == null)
				throw new TBoMenuException(BoMenuExceptionType.NullArgument);

			XmlElement	root	= document.DocumentElement;
			// A document with no root element returns here before the clear, which leaves the
			// previously loaded definitions in place and skips the check.
			if(root == null)
				return;
			if(root.Name != "configuration")
				throw new TBoMenuException(BoMenuExceptionType.InvalidRoot, root.Name);

			// The definition is emptied once, before the loop, so an exception raised later in the
			// loop or by the check leaves whatever was loaded so far.
			m_Define.Clear();

			XmlNodeList	nodes	= root.ChildNodes;
			for(int nIndex = 0; nIndex < nodes.Count; nIndex ++)
			{
				XmlNode	node	= nodes[nIndex];
				// Only comment nodes are skipped; any other node not named define, such as a
				// processing instruction, raises UnknownSection with its markup.
				if(node.NodeType == XmlNodeType.Comment)
					continue;
				
				switch( node.Name )
				{
				case "define":
					m_Define.LoadFrom(node);
					break;

				default:
					throw new TBoMenuException(BoMenuExceptionType.UnknownSection, node.OuterXml);
				}
			}


			CheckConfiguration();
		}

		/// <summary>
		/// Save Menu Config To XmlDocument
		/// </summary>
		/// <param name="document">XmlDocument</param>
		public virtual void SaveTo(XmlDocument document)
		{
			if(document == null)
				throw new TBoMenuException(BoMenuExceptionType.NullArgument);

			XmlNode	nodeDefine;
			nodeDefine		= document.CreateNode(XmlNodeType.Element, "define", "");
			m_Define.SaveTo(nodeDefine);

			XmlNode	nodeRoot;
			nodeRoot		= document.CreateNode(XmlNodeType.Element, "configuration", "");
			nodeRoot.AppendChild(nodeDefine);

			// XmlDocument accepts only one document element, so the target document must not
			// already have a root.
			document.AppendChild(nodeRoot);
		}

		/// <summary>
		/// Clear
		/// </summary>
		public virtual void Clear()
		{
			m_Define.Clear();
		}
	}
}
