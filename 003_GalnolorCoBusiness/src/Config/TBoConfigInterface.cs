/*
 * Describes one interface binding: a name, a type and an assembly, plus a TBoConfigConstructor.
 * LoadFrom requires all three attributes to be non-empty after trimming and throws a separate
 * TBoConfigException category for each one that is missing. It then clears the constructor and
 * passes each "constructor" child element to it. Any other child that is not a comment throws
 * UnknownInterfaceScheme. SaveTo writes the three attributes and appends a newly built constructor
 * element.
 */
#region Using directives

using System;
using System.Xml;

using Galnolor.CoCommon.ForAffair;

#endregion

namespace Galnolor.CoBusiness.Config
{
    [ Serializable ]
    public class    TBoConfigInterface  : IBoConfigElement
    {

        private string                  m_strName;
        private string                  m_strType;
        private string                  m_strAssembly;
        /// <summary>
        /// Created once and never replaced. The Constructor getter returns this same instance, so
        /// callers change it in place.
        /// </summary>
        private TBoConfigConstructor    m_Constructor;


        public  TBoConfigInterface()
        {
            m_strName = "";
            m_strType = "";
            m_strAssembly = "";
            m_Constructor = new TBoConfigConstructor();
        }

        public      virtual string  Name
        {
            get { return m_strName; }

            // The setters trim their input but do not reject empty text, which LoadFrom does.
            set { m_strName = TCoStringAffair.TrimString( value ); }
        }

        public      virtual string  Type
        {
            get { return m_strType; }

            set { m_strType = TCoStringAffair.TrimString( value ); }
        }

        public      virtual string  Assembly
        {
            get { return m_strAssembly; }

            set { m_strAssembly = TCoStringAffair.TrimString( value ); }
        }

        public      virtual TBoConfigConstructor    Constructor
        {
            get { return m_Constructor; }
        }

        public      virtual void    LoadFrom( XmlNode node )
        {
            if ( node == null )
                throw new TBoConfigException( BoConfigExceptionType.NullArgument );

            // 接口名。
            XmlAttribute attr = node.Attributes[ "name" ];
            // The checks run in order: name, then type, then assembly. An element missing all
            // three therefore reports InvalidInterfaceName.
            m_strName = attr == null ? "" : TCoStringAffair.TrimString( attr.InnerText );

            if ( m_strName.Length == 0 )
                throw new TBoConfigException( BoConfigExceptionType.InvalidInterfaceName , node.OuterXml );

            // 接口类型。
            attr = node.Attributes[ "type" ];
            m_strType = attr == null ? "" : TCoStringAffair.TrimString( attr.InnerText );

            if ( m_strType.Length == 0 )
                throw new TBoConfigException( BoConfigExceptionType.InvalidInterfaceType , node.OuterXml );

            // 实现模块名。
            attr = node.Attributes[ "assembly" ];
            m_strAssembly = attr == null ? "" : TCoStringAffair.TrimString( attr.InnerText );

            if ( m_strAssembly.Length == 0 )
                throw new TBoConfigException( BoConfigExceptionType.InvalidInterfaceAssembly , node.OuterXml );

            // 构造器。
            m_Constructor.Clear();

            // The Clear call above keeps a second LoadFrom on the same instance from mixing in
            // earlier constructor data. If there are several "constructor" children, each is
            // passed to the same object's LoadFrom.
            XmlNodeList nodeList = node.ChildNodes;
            for ( int I = 0 ; I < nodeList.Count ; I++ )
            {
                XmlNode childNode = nodeList[ I ];

                if ( childNode.NodeType == XmlNodeType.Comment )
                    continue;

                // Matching is on node Name, so text nodes (named "#text") reach the default case
                // and throw.
                switch ( childNode.Name )
                {
                    case "constructor" :
                        // 构造器。
                        m_Constructor.LoadFrom( childNode );
                        break;
                    default :
                        throw new TBoConfigException( BoConfigExceptionType.UnknownInterfaceScheme , childNode.OuterXml );
                }
            }
        }

        public      virtual void    SaveTo( XmlNode node )
        {
            if ( node == null )
                throw new TBoConfigException( BoConfigExceptionType.NullArgument );

            // SetNamedItem replaces attributes that already exist. In contrast, AppendChild below
            // adds another "constructor" element on every call, so saving twice into one node
            // leaves two such elements.
            XmlNode newAttr = node.OwnerDocument.CreateNode( XmlNodeType.Attribute , "name" , "" );
            newAttr.InnerText = m_strName;
            node.Attributes.SetNamedItem( newAttr );

            newAttr = node.OwnerDocument.CreateNode( XmlNodeType.Attribute , "type" , "" );
            newAttr.InnerText = m_strType;
            node.Attributes.SetNamedItem( newAttr );

            newAttr = node.OwnerDocument.CreateNode( XmlNodeType.Attribute , "assembly" , "" );
            newAttr.InnerText = m_strAssembly;
            node.Attributes.SetNamedItem( newAttr );

            // The element is filled by the constructor's SaveTo before it is attached to the node.
            XmlNode childNode = node.OwnerDocument.CreateNode( XmlNodeType.Element , "constructor" , "" );
            m_Constructor.SaveTo( childNode );

            node.AppendChild( childNode );
        }

    } // End of TBoConfigInterface.

} // End of namespace Galnolor.CoBusiness.Config.
