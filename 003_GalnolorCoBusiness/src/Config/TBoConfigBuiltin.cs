/*
 * Holds one typed configuration value and moves it to and from an XML element. LoadFrom reads the
 * "type" attribute and resolves it through TBoConfigBuiltinConverter. It then takes at most one
 * text or CDATA child as the value, and rejects the element if the converter cannot parse that
 * value for the type. SaveTo writes the type attribute and the value back, so a saved element can
 * be loaded again. Type itself is inherited from TBoConfigParameter.
 */
#region Using directives

using System;
using System.Xml;

using Galnolor.CoCommon.ForAffair;

#endregion

namespace Galnolor.CoBusiness.Config
{
    [ Serializable ]
    public class    TBoConfigBuiltin    : TBoConfigParameter
    {

        /// <summary>
        /// Starts as "" in the constructor. LoadFrom fills it only after the type has been
        /// resolved.
        /// </summary>
        private string  m_strValue;


        public  TBoConfigBuiltin()
        {
            m_strValue = "";
        }

        public      override    BoConfigParameterType   ParameterType
        {
            get { return BoConfigParameterType.Builtin; }
        }

        public      virtual string  Value
        {
            get { return m_strValue ; }

            // Unlike LoadFrom, this setter does not check the text against Type, so a value set
            // here may later fail to load.
            set { m_strValue = TCoStringAffair.NullString( value ); }
        }

        public      override    void    LoadFrom( XmlNode node )
        {
            if ( node == null )
                throw new TBoConfigException( BoConfigExceptionType.NullArgument );

            // 类型。
            XmlAttribute attr = node.Attributes[ "type" ];
            // A missing attribute gives "", which the converter reports as Unknown. Names are
            // matched exactly, so "int" and "Int32" resolve but "Int" does not.
            Type = attr == null ? "" : TCoStringAffair.TrimString( attr.InnerText );

            BoConfigBuiltinType builtinType = TBoConfigBuiltinConverter.GetBuiltinType( Type );
            if ( builtinType == BoConfigBuiltinType.Unknown )
                throw new TBoConfigException( BoConfigExceptionType.InvalidBuiltinType , node.OuterXml );

            // 值。
            m_strValue = "";
            // Marks that a value child has already been taken. A second text or CDATA child throws
            // InvalidBuiltin; for example, in <p type='int'>1<!--c-->2</p> the comment splits the
            // text into two nodes.
            bool isHuge = false;

            XmlNodeList nodeList = node.ChildNodes;
            // With no text or CDATA child the value stays "". That passes the final check only for
            // the string type, because an empty string parses as no other type.
            for ( int I = 0 ; I < nodeList.Count ; I++ )
            {
                XmlNode childNode = nodeList[ I ];
                if ( childNode.NodeType == XmlNodeType.Comment )
                    continue;

                switch ( childNode.NodeType )
                {
                    case XmlNodeType.Text :
                        // 正常。
                        if ( isHuge )
                            throw new TBoConfigException( BoConfigExceptionType.InvalidBuiltin , node.OuterXml );
                        // Plain text is trimmed here, while CDATA below is kept exactly as
                        // written.
                        m_strValue = TCoStringAffair.TrimString( childNode.InnerText );
                        isHuge = true;
                        break;
                    case XmlNodeType.CDATA :
                        // 超长文本，需要特别处理。
                        if ( isHuge )
                            throw new TBoConfigException( BoConfigExceptionType.InvalidBuiltin , node.OuterXml );
                        m_strValue = childNode.InnerText;
                        isHuge = true;
                        break;
                    // Any other child kind, such as a nested element, rejects the whole node.
                    default :
                        throw new TBoConfigException( BoConfigExceptionType.InvalidBuiltin , node.OuterXml );
                }
            }

            // 检查文本内容。
            if ( !TBoConfigBuiltinConverter.CheckValue( builtinType , m_strValue ) )
                throw new TBoConfigException( BoConfigExceptionType.InvalidBuiltinValue , node.OuterXml );
        }

        public      override    void    SaveTo( XmlNode node )
        {
            if ( node == null )
                throw new TBoConfigException( BoConfigExceptionType.NullArgument );

            // 类型。
            XmlNode attr = node.OwnerDocument.CreateNode( XmlNodeType.Attribute , "type" , "" );
            // SetNamedItem on the next line replaces an existing "type" attribute instead of
            // adding a second one.
            attr.InnerText = Type;
            node.Attributes.SetNamedItem( attr );

            // 值。
            node.InnerText = m_strValue;
            // Edge whitespace is kept only by CDATA, because LoadFrom trims plain text.
            if ( TCoStringAffair.TrimString( m_strValue ) != m_strValue )
                node.ReplaceChild( node.OwnerDocument.CreateCDataSection( m_strValue ) , node.FirstChild );
        }

    } // End of TBoConfigBuiltin.

} // End of namespace Galnolor.CoBusiness.Config.
