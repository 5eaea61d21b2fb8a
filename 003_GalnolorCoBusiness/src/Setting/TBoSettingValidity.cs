/*
 * Keeps an enabled flag plus length, width and height, and copies them to and from attributes of
 * an XML node. A new instance starts cleared; LoadFrom replaces all four values from the node, and
 * SaveTo writes them back through TBoObjectSetting.AddAttribute under the same attribute names.
 */
using System;

using System.Xml;
using Galnolor.CoCommon;

namespace Galnolor.CoBusiness.Setting{
  public class TBoSettingValidity{
    /// <summary>
    /// LoadFrom and SaveTo share these names, so renaming one stops earlier saved nodes from
    /// loading.
    /// </summary>
    const string ATTRIB_ENABLED    = "enabled";
    const string ATTRIB_LENGTH    = "length";
    const string ATTRIB_WIDTH    = "width";
    const string ATTRIB_HEIGHT    = "height";

    private bool m_bEnabled;
    private int  m_nLength;
    private int  m_nWidth;
    private int  m_nHeight;

    // -------------------------------------------------------------------------
    public TBoSettingValidity(){
      Clear();
    }
    // -------------------------------------------------------------------------
    public bool Enabled{
      get{ return m_bEnabled; }
      set{ m_bEnabled = value; }
    }
    // -------------------------------------------------------------------------
    public int Length{
      get{ return m_nLength; }
      set{ m_nLength = value; }
    }
    // -------------------------------------------------------------------------
    public int Width{
      get{ return m_nWidth; }
      set{ m_nWidth = value; }
    }
    // -------------------------------------------------------------------------
    public int Height{
      get{ return m_nHeight; }
      set{ m_nHeight = value; }
    }
    // -------------------------------------------------------------------------
    public void LoadFrom(System.Xml.XmlNode node){
      // All four attributes must exist: a missing one makes the indexer yield null and reading
      // Value throws. Text that does not parse throws as well, and fields already assigned above
      // keep their new values.
      m_bEnabled = Convert.ToBoolean( node.Attributes[ATTRIB_ENABLED].Value );
      m_nLength  = Convert.ToInt32( node.Attributes[ATTRIB_LENGTH].Value);
      m_nWidth   = Convert.ToInt32( node.Attributes[ATTRIB_WIDTH].Value);
      m_nHeight  = Convert.ToInt32( node.Attributes[ATTRIB_HEIGHT].Value);
    }
    // -------------------------------------------------------------------------
    public void SaveTo(System.Xml.XmlNode node){
      TBoObjectSetting.AddAttribute(node,ATTRIB_ENABLED,m_bEnabled);
      TBoObjectSetting.AddAttribute(node,ATTRIB_LENGTH ,m_nLength);
      TBoObjectSetting.AddAttribute(node,ATTRIB_WIDTH  ,m_nWidth);
      TBoObjectSetting.AddAttribute(node,ATTRIB_HEIGHT ,m_nHeight);
    }
    // -------------------------------------------------------------------------
    public void Clear(){
      // The constructor relies on this as the default state: disabled, all sizes zero.
      m_bEnabled     = false;
      m_nLength      = 0;
      m_nWidth       = 0;
      m_nHeight      = 0;
    }
  }
}
