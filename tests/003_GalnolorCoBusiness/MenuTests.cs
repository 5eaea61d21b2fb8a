/*
 * Tests loading menu XML into TBoMenuConfiguration and turning its define section into a TCoTree.
 * Describe prints a tree as node ids with children in parentheses, so each expected string shows
 * the whole shape at once. The tests cover leaving out submenus without modules, a save and reload
 * round trip, a per-item callback that can drop, replace or insert items, and the load errors for
 * repeated codes and unknown elements.
 */
using System;
using System.Xml;
using Galnolor.CoBusiness.Menu;
using Galnolor.CoCommon.ForStructure;
using Xunit;

namespace Enterprise.Tests.CoBusiness
{
	public class MenuTests
	{
		private const string MENU =
			"<configuration><define>" +
			"<module code='home' name='Home' image='home.png' page='home.aspx' />" +
			"<submenu code='users' name='Users'>" +
			"<module code='user.list' name='User list' purview='user.read' page='users.aspx' />" +
			"<submenu code='empty' name='Nothing here' />" +
			"</submenu>" +
			"<submenu code='docs' name='Documents' />" +
			"</define></configuration>";

		/// <summary>
		/// Parses the XML string and fills a new configuration. Load errors surface here as
		/// TBoMenuException.
		/// </summary>
		private static TBoMenuConfiguration Load( string strXml )
		{
			XmlDocument document = new XmlDocument();
			document.LoadXml( strXml );
			TBoMenuConfiguration configuration = new TBoMenuConfiguration();
			configuration.LoadFrom( document );
			return configuration;
		}

		/// <summary>
		/// Works recursively: a leaf yields its id, and a node with children yields
		/// id(child,child), for example root(home,users(user.list)).
		/// </summary>
		private static string Describe( TCoTree tree )
		{
			string strText = tree.NodeInfo.NodeId;
			if( tree.Count == 0 )
				return strText;
			strText += "(";
			for( int i = 0; i < tree.Count; i++ )
				strText += ( i > 0 ? "," : "" ) + Describe( tree[ i ] );
			return strText + ")";
		}

		[Fact]
		public void MenuTreeLeavesOutEmptySubmenusUnlessAsked()
		{
			TBoMenuDefine define = Load( MENU ).Define;
			// The root id is given with spaces and comes back as root. The submenus empty and docs
			// hold no module and are left out.
			TCoTree tree = define.GetMenuTree( " root ", "Menu" );
			Assert.Equal( "root(home,users(user.list))", Describe( tree ) );
			Assert.Equal( "home.png", tree[ 0 ].NodeInfo.NodeImage );
			// Passing true keeps the submenus without modules, so empty and docs appear as leaves.
			Assert.Equal( "root(home,users(user.list,empty),docs)", Describe( define.GetMenuTree( "root", "Menu", true ) ) );

			XmlDocument saved = new XmlDocument();
			Load( MENU ).SaveTo( saved );
			// Define[1] is the users submenu and its item 0 is the user.list module, so this
			// checks that purview and page survive SaveTo and a second load.
			TBoMenuModule module = (TBoMenuModule)( (TBoMenuSubmenu)Load( saved.OuterXml ).Define[ 1 ] )[ 0 ];
			Assert.Equal( "user.read", module.Purview );
			Assert.Equal( "users.aspx", module.Page );
		}

		[Fact]
		public void CallbackWithdrawsReplacesAndInsertsItems()
		{
			TBoMenuDefine define = Load( MENU ).Define;
			// The callback runs once per item. Returning null drops the item, Feedback with
			// MenuItems inserts or replaces, and a new result with Feedback left unset keeps the
			// item as it is.
			TCoTree tree = define.GetMenuTree( "root", "Menu", delegate( TBoMenuItem item )
			{
				TBoMenuResult result = new TBoMenuResult();
				switch( item.Code )
				{
					case "home":
						// InsertAfter places news as a sibling right after home.
						result.Feedback = BoMenuFeedback.InsertAfter;
						result.MenuItems.Add( new TBoMenuModule { Code = "news", Name = "News" } );
						break;
					case "user.list":
						// a user without the purview does not see it
						return item.Purview == "user.read" ? null : result;
					// InsertPrior on docs puts doc.new inside that submenu, which then holds a
					// module and is shown.
					case "docs":
						result.Feedback = BoMenuFeedback.InsertPrior;
						result.MenuItems.Add( new TBoMenuModule { Code = "doc.new", Name = "New document" } );
						break;
					case "empty":
						// Replace swaps the empty submenu for the module other, so users ends with
						// other once user.list is dropped.
						result.Feedback = BoMenuFeedback.Replace;
						result.MenuItems.Add( new TBoMenuModule { Code = "other", Name = "Other" } );
						break;
				}
				return result;
			} );
			Assert.Equal( "root(home,news,users(other),docs(doc.new))", Describe( tree ) );
			// docs sits at index 3 after news is inserted, and it keeps its name.
			Assert.Equal( "Documents", tree[ 3 ].NodeInfo.NodeName );
		}

		[Fact]
		public void MenuCodesMustBeUniqueInTheWholeTree()
		{
			// A module reusing another module's code anywhere in the tree is refused on load. So
			// is a submenu reusing its parent submenu's code. An element other than module or
			// submenu gives UnknownMenuItem.
			TBoMenuException e = Assert.Throws<TBoMenuException>( () => Load( MENU.Replace( "code='user.list'", "code='home'" ) ) );
			Assert.Equal( BoMenuExceptionType.ReduplicateModuleCode, e.ExceptionType );
			e = Assert.Throws<TBoMenuException>( () => Load( MENU.Replace( "code='empty'", "code='users'" ) ) );
			Assert.Equal( BoMenuExceptionType.ReduplicateSubmenuCode, e.ExceptionType );
			e = Assert.Throws<TBoMenuException>( () => Load( MENU.Replace( "<submenu code='docs' name='Documents' />", "<link code='x' />" ) ) );
			Assert.Equal( BoMenuExceptionType.UnknownMenuItem, e.ExceptionType );
		}
	}
}
