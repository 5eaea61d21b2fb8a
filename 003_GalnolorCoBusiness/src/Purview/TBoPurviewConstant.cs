using System;

namespace Galnolor.CoBusiness.Purview
{
  /// <summary>
  /// Element and attribute names of the permission definition XML. Changing a value breaks reading
  /// of existing files.
  /// </summary>
  public sealed class TBoPurviewConstant
  {
    /// <summary>
    /// Definition of the root node.
    /// </summary>
    public const string         NODE_ROOT           = "configuration";
    
    /// <summary>
    /// Permission definition node.
    /// </summary>
    public const string         NODE_DEFINE         = "define";
    
    /// <summary>
    /// Grant list node.
    /// </summary>
    public const string         NODE_GRANT          = "grant";
    
    /// <summary>
    /// Permission class node.
    /// </summary>
    public const string         NODE_CLASS          = "class";
    
    /// <summary>
    /// Single permission item node.
    /// </summary>
    public const string         NODE_ITEM           = "item";
    
    /// <summary>
    /// Node pointing to a permission subset.
    /// </summary>
    public const string         NODE_SUBSET         = "subset";

    /// <summary>
    /// Default permission subset node.
    /// </summary>
    public const string         NODE_DEFAULT        = "default";
    /// <summary>
    /// Name of the node for the super permission subset.
    /// </summary>
    public const string         NODE_SUPER          = "super";
    
    /// <summary>
    /// Node to dynamically assign permissions.
    /// </summary>
    public const string         NODE_ALLOW          = "allow";
    
    /// <summary>
    /// Item code.
    /// </summary>
    public const string         ATTRIBUTE_CODE         = "code";
    
    /// <summary>
    /// Item name.
    /// </summary>
    public const string         ATTRIBUTE_NAME         = "name";

    /// <summary>
    /// Name of the item the node refers to.
    /// </summary>
    public const string         ATTRIBUTE_ITEM         = "item";

    /// <summary>
    /// Public constructor on a class that holds only constants.
    /// </summary>
    public TBoPurviewConstant()
    {
    }
  }
}
