using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Galnolor.CoCommon.ForStructure;

namespace Galnolor.CoBusiness.Menu
{
  /// <summary>
  /// What a menu callback returns for one item: how to treat that item (Feedback), and the items to
  /// insert or substitute. Without changes it keeps the item (WithHold) and has no extra items.
  /// </summary>
  [Serializable()]
  public class TBoMenuResult
  {
    #region attribute

    private BoMenuFeedback            m_Feedback;
    private TBoMenuItems              m_aMenuItems;

    #endregion //attribute

    #region constructor

    public TBoMenuResult()
    {
      m_Feedback = BoMenuFeedback.WithHold;
      m_aMenuItems = new TBoMenuItems();
    }

    #endregion //constructor

    #region property

    public virtual BoMenuFeedback Feedback
    {
      get
      { 
        return m_Feedback;
      }
      set
      { 
        m_Feedback=value;
      }
    }

    public virtual TBoMenuItems MenuItems
    {
      get
      { 
        return m_aMenuItems;
      }
    }

    #endregion //property
  }


  /// <summary>
  /// Define and store menu tree.
  /// </summary>
  [Serializable()]
  public class TBoMenuDefine : TBoMenuItems
  {
    public TBoMenuDefine()
    {
    }

    private TCoTree GetModuleTree(TBoMenuModule module)
    {
      return new TCoTree(new TCoNodeInfo(module.Code, module.Name, module.Image));
    }

    private TCoTree GetSubmenuTree(TBoMenuSubmenu submenu, bool bEmptySubmenu)
    {
      TCoTree submenuTree =  new TCoTree(new TCoNodeInfo(submenu.Code, submenu.Name));

      FillTree(submenu, bEmptySubmenu, submenuTree);
      
      return submenuTree;
    }

    /// <summary>
    /// Builds tree nodes from menu items in order, skipping nulls. A submenu with no children is
    /// dropped unless bEmptySubmenu is set. Item types other than Module and Submenu add nothing.
    /// </summary>
    private void FillTree(IList<TBoMenuItem> menuItems, bool bEmptySubmenu, TCoTree tree)
    {
      for (int i = 0; i < menuItems.Count; i++)
      {
        TBoMenuItem menuItem = menuItems[i];

        if (menuItem == null)
          continue;

        switch (menuItem.ItemType)
        {
          case BoMenuItemType.Module:
            TCoTree moduleTree = GetModuleTree((TBoMenuModule)menuItem);
            tree.Add(moduleTree);
            break;

          case BoMenuItemType.Submenu:
            TCoTree submenuTree = GetSubmenuTree((TBoMenuSubmenu)menuItem, bEmptySubmenu);

            if (bEmptySubmenu || submenuTree.Count > 0)
              tree.Add(submenuTree);
            break;
        }
      }
    }
    
    /// <summary>
    /// Moves the children of taker onto the end of acceptor. The taker's own node info is
    /// discarded.
    /// </summary>
    private void MergeInto(TCoTree acceptor, TCoTree taker)
    {
      if ( taker==null )
        return;

      for (int i=0; i<taker.Count; i++)
        acceptor.Add( taker[i]);
    }

    private TCoTree GetSubmenuTree(TBoMenuSubmenu submenu, bool bEmptySubmenu, DBoMenuHandler callback)
    {
      TCoTree submenuTree =  new TCoTree(new TCoNodeInfo(submenu.Code, submenu.Name));

      FillTree(submenu, bEmptySubmenu, callback, submenuTree);
      
      return submenuTree;
    }

    /// <summary>
    /// For each item, the callback decides: null or Withdraw drops it; otherwise the original
    /// subtree is built (except for Replace) and the result's items are added in place or around
    /// it. The callback runs on nested submenu items too, but not on the items it returns.
    /// </summary>
    private void FillTree(IList<TBoMenuItem> menuItems, bool bEmptySubmenu, DBoMenuHandler callback, TCoTree tree)
    {
      for (int i = 0; i < menuItems.Count; i++)
      {
        TBoMenuItem   menuItem;
        TBoMenuResult menuResultItem;
  
        TCoTree       moduleTree;
        TCoTree       submenuTree;

        TCoTree       replaceTree;
      
        menuItem = menuItems[i];
        if (menuItem == null)
          continue;

        menuResultItem = callback(menuItem);

        // no result or withdrawn: the item is left out of the tree
        if (menuResultItem == null || menuResultItem.Feedback == BoMenuFeedback.Withdraw)
          continue;
          
        // build original menu tree and children tree
        moduleTree  = null;
        submenuTree = null;

        // Replace discards the original, so its subtree, including the callback calls for its
        // children, is never built.
        if (menuResultItem.Feedback != BoMenuFeedback.Replace)
        {
          switch (menuItem.ItemType)
          {
            case BoMenuItemType.Module:
              moduleTree = GetModuleTree((TBoMenuModule)menuItem);
              break;

            case BoMenuItemType.Submenu:
              submenuTree = GetSubmenuTree((TBoMenuSubmenu)menuItem, bEmptySubmenu, callback);
              break;
          }
        }

        // build new submenu tree
        replaceTree = null;

        if (menuResultItem.Feedback != BoMenuFeedback.WithHold)
        {
          replaceTree = new TCoTree();
          // Replacement items are built with the plain FillTree, so they are not passed to the
          // callback again.
          FillTree(menuResultItem.MenuItems, bEmptySubmenu, replaceTree);
        }

        // fill children tree or new submenu tree 
        switch (menuItem.ItemType)
        {
          case BoMenuItemType.Module:
            switch (menuResultItem.Feedback)
            {
              case BoMenuFeedback.Replace:
                MergeInto(tree, replaceTree);
                break;

              case BoMenuFeedback.WithHold:
                tree.Add(moduleTree);
                break;

              case BoMenuFeedback.InsertBefore:
                MergeInto(tree, replaceTree);
                tree.Add(moduleTree);
                break;

              case BoMenuFeedback.InsertAfter:
                tree.Add(moduleTree);
                MergeInto(tree, replaceTree);
                break;

              // For a module, InsertPrior and InsertPosterior act the same as InsertBefore and
              // InsertAfter, because a module has no children to insert into.
              case BoMenuFeedback.InsertPrior:
                MergeInto(tree, replaceTree);
                tree.Add(moduleTree);
                break;

              case BoMenuFeedback.InsertPosterior:
                tree.Add(moduleTree);
                MergeInto(tree, replaceTree);
                break;
            }
            break;

          case BoMenuItemType.Submenu:
            switch (menuResultItem.Feedback)
            {
              case BoMenuFeedback.Replace:
                MergeInto(tree, replaceTree);
                break;

              case BoMenuFeedback.WithHold:
                if (bEmptySubmenu || submenuTree.Count > 0)
                  tree.Add(submenuTree);
                break;

              case BoMenuFeedback.InsertBefore:
                MergeInto(tree, replaceTree);

                if (bEmptySubmenu || submenuTree.Count > 0)
                  tree.Add(submenuTree);
                break;

              case BoMenuFeedback.InsertAfter:
                if (bEmptySubmenu || submenuTree.Count > 0)
                  tree.Add(submenuTree);

                MergeInto(tree, replaceTree);
                break;

              case BoMenuFeedback.InsertPrior:
                // InsertPrior on a submenu puts the returned items first inside the submenu. The
                // new tree takes over the submenu's identity, and the original children follow.
                replaceTree.NodeInfo.NodeId    = submenuTree.NodeInfo.NodeId;
                replaceTree.NodeInfo.NodeName  = submenuTree.NodeInfo.NodeName;
                replaceTree.NodeInfo.NodeImage = submenuTree.NodeInfo.NodeImage;

                MergeInto(replaceTree, submenuTree);

                if (bEmptySubmenu || replaceTree.Count > 0)
                  tree.Add(replaceTree);
                break;

              case BoMenuFeedback.InsertPosterior:
                // InsertPosterior appends the returned items after the submenu's own children.
                MergeInto(submenuTree, replaceTree);

                if (bEmptySubmenu || submenuTree.Count > 0)
                  tree.Add(submenuTree);
                break;
            }
            break;
        }
      }
    }

    /// <summary>
    /// Resume from the configuration file to the specified node, actually node_menu.
    /// </summary>
    /// <param name="node">A configuration file XML node, actually node_menu.</param>
    public override void LoadFrom(System.Xml.XmlNode node)
    {
      base.LoadFrom(node);
    }

    /// <summary>
    /// Save the menu items to a specified definition file node.
    /// </summary>
    /// <param name="node">A configuration file XML node, actually node_menu.</param>
    public override void SaveTo(System.Xml.XmlNode node)
    {
      base.SaveTo(node);
    }
    
    /// <summary>
    /// Build the menu tree from the current definition of the menu data. Eliminate explicit menu items not as an ordinary user present.
    /// </summary>
    /// <param name="strRootId">Root ID menu.</param>
    /// <param name="strRootName">Root menu Name.</param>
    /// <param name="bEmptySubmenu">Whether to allow that does not contain menu items included in Submenu. Recommend false.</param>
    /// <returns>Menu tree.</returns>
    public virtual TCoTree GetMenuTree(string strRootId, string strRootName, bool bEmptySubmenu)
    {
      TCoTree menuTree;

      strRootId = Galnolor.CoCommon.ForAffair.TCoStringAffair.TrimString( strRootId );
      strRootName   = Galnolor.CoCommon.ForAffair.TCoStringAffair.TrimString( strRootName );

      menuTree  = new TCoTree(new TCoNodeInfo(strRootId, strRootName));

      FillTree(this, bEmptySubmenu, menuTree);

      return menuTree;
    }

    /// <summary>
    /// Build the menu tree from the current menu data definition. Eliminate explicit menu items of empty submenu, not as an ordinary user present.
    /// </summary>
    /// <param name="strRootId">Root ID menu.</param>
    /// <param name="strRootName">Root menu Name.</param>
    /// <returns>Menu tree.</returns>
    public TCoTree GetMenuTree(string strRootId, string strRootName)
    {
      return GetMenuTree(strRootId, strRootName, false);
    }

    /// <summary>
    /// Build the menu tree from the current menu data definition.
    /// </summary>
    /// <param name="strRootId">Root ID menu.</param>
    /// <param name="strRootName">Root menu Name.</param>
    /// <param name="callback">[Optional] Retrieve menu items from the cache of the call function. Pass null, the same effect as directly calling GetMenuTree(strRootId, strRootName).</param>
    /// <param name="bEmptySubmenu">[Optional] Whether to allow that does not contain menu items included in Submenu. Recommend false.</param>
    /// <returns>Menu tree.</returns>
    public virtual TCoTree GetMenuTree(string strRootId, string strRootName, bool bEmptySubmenu, DBoMenuHandler callback)
    {
      TCoTree menuTree;

      // With no callback, the tree is built the plain way, so no item is filtered or replaced.
      if (callback == null)
        return(GetMenuTree(strRootId, strRootName, bEmptySubmenu));

      strRootId = Galnolor.CoCommon.ForAffair.TCoStringAffair.TrimString( strRootId );
      strRootName   = Galnolor.CoCommon.ForAffair.TCoStringAffair.TrimString( strRootName );

      menuTree  = new TCoTree(new TCoNodeInfo(strRootId, strRootName));

      FillTree(this, bEmptySubmenu, callback, menuTree);

      return menuTree;
    }

    /// <summary>
    /// Build the menu tree from the current menu data definition. Eliminate explicit menu items of empty submenu, not as an ordinary user present.
    /// </summary>
    /// <param name="strRootId">Root ID menu.</param>
    /// <param name="strRootName">Root menu Name.</param>
    /// <param name="callback">[Optional] Retrieve menu items from the cache of the call function. Pass null, the same effect as directly calling GetMenuTree(strRootId, strRootName).</param>
    /// <returns>Menu tree.</returns>
    public TCoTree GetMenuTree(string strRootId, string strRootName, DBoMenuHandler callback)
    {
      return GetMenuTree(strRootId, strRootName, false, callback);
    }
  }
}
