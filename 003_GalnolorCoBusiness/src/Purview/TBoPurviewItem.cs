using System;
using System.Xml;

using Galnolor.CoCommon.ForAffair;

namespace Galnolor.CoBusiness.Purview
{
  /// <summary>
  /// A single permission entry: a code and a display name, both trimmed.
  /// </summary>
  [Serializable()]
  public class TBoPurviewItem : IBoPurviewEntry, IBoPurviewElement
  {
    #region attribute

    private string                  m_strCode;
    private string                  m_strName;

    #endregion //attribute

    #region constructor

    public TBoPurviewItem()
    {
      m_strCode = "";
      m_strName = "";
    }

    #endregion //constructor

    #region property

    /// <summary>
    /// Gets or sets the code of permission item.
    /// </summary>
    public virtual string Code
    {
      get
      { 
        return m_strCode;
      }
      set
      { 
        m_strCode = TCoStringAffair.TrimString( value );
      }
    }

    /// <summary>
    /// Gets or sets the name of permission item.
    /// </summary>
    public virtual string Name
    {
      get
      { 
        return m_strName;
      }
      set
      { 
        m_strName = TCoStringAffair.TrimString( value );
      }
    }

    #endregion //property

    #region method

    /// <summary>
    /// Resume from the definition file for the specified permissions to define the node items.
    /// </summary>
    /// <param name="node">A definition file XML node, actually node_item.</param>
    public virtual void LoadFrom(XmlNode node)
    {   
      XmlAttribute          atrCode;
      XmlAttribute          atrName;
      
      if (node==null)
        throw new TBoPurviewException( BoPurviewExceptionType.NullArgument );

      atrCode = node.Attributes[TBoPurviewConstant.ATTRIBUTE_CODE];
      // The field is assigned before validation, so a throw leaves the invalid code stored in the
      // item.
      m_strCode = (atrCode==null) ? "" : TCoStringAffair.TrimString(atrCode.InnerText);
      if (m_strCode.Length==0)
        throw new TBoPurviewException( BoPurviewExceptionType.InvalidEntryCode, node.OuterXml );
      if (m_strCode.Length>32)
        throw new TBoPurviewException( BoPurviewExceptionType.TooLongEntryCode, node.OuterXml );

      atrName = node.Attributes[TBoPurviewConstant.ATTRIBUTE_NAME];
      m_strName = (atrName==null) ? "" : TCoStringAffair.TrimString(atrName.InnerText);
      if (m_strName.Length==0)
        throw new TBoPurviewException( BoPurviewExceptionType.InvalidEntryName, node.OuterXml );
    }

    /// <summary>
    /// Write the permissions defined in the specified node item definition file.
    /// </summary>
    /// <param name="node">A definition file XML node, actually node_item.</param>
    public virtual void SaveTo(XmlNode node)
    {
      XmlNode               atrCode;
      XmlNode               atrName;
      
      if (node==null)
        throw new TBoPurviewException( BoPurviewExceptionType.NullArgument );
      
      atrCode           = node.OwnerDocument.CreateNode( XmlNodeType.Attribute, TBoPurviewConstant.ATTRIBUTE_CODE, "" );
      atrCode.InnerText = m_strCode;
      node.Attributes.SetNamedItem( atrCode );

      atrName           = node.OwnerDocument.CreateNode( XmlNodeType.Attribute, TBoPurviewConstant.ATTRIBUTE_NAME, "" );
      atrName.InnerText = m_strName;
      node.Attributes.SetNamedItem( atrName );
    }
    
    #endregion //method
  }
}
