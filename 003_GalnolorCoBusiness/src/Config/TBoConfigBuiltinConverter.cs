/*
 * Maps configuration type names to BoConfigBuiltinType values and parses value strings into the
 * matching .NET values. The static constructor fills a table once. Each row pairs one type with
 * its accepted names: the C# keyword and the framework type name. GetBuiltinType scans this table.
 * ConvertValue parses the text for the resolved type and returns null for null input, for an
 * unknown type or for text that does not parse. CheckValue is true exactly when ConvertValue
 * returns non-null. The string-name overloads first resolve the name and then call the typed
 * versions.
 */
#region Using directives

using System;

#endregion

namespace Galnolor.CoBusiness.Config
{
    public class TBoConfigBuiltinConverter
    {

        /// <summary>
        /// One type with its accepted names. The indexer returns null for an out-of-range index
        /// instead of throwing.
        /// </summary>
        private class   TBuiltin
        {

            private BoConfigBuiltinType m_BuiltinType;
            private string[]            m_BuiltinNames;


            internal    TBuiltin( BoConfigBuiltinType builtinType , params string[] builtinNames )
            {
                m_BuiltinType = builtinType;
                // A null params array becomes an empty one, so Count and the indexer need no null
                // check.
                m_BuiltinNames = builtinNames == null ? new string[ 0 ] : builtinNames;
            }

            internal    BoConfigBuiltinType BuiltinType
            {
                get { return m_BuiltinType; }
            }

            internal    int Count
            {
                get { return m_BuiltinNames.Length; }
            }

            internal    string  this[ int nIndex ]
            {
                get
                {
                    if ( nIndex < 0 || nIndex >= m_BuiltinNames.Length )
                        return null;
                    return m_BuiltinNames[ nIndex ];
                }
            }

        } // End of TBuiltin.

        /// <summary>
        /// Ordered list of TBuiltin rows. Its indexer follows the same rule of returning null when
        /// out of range.
        /// </summary>
        private class   TBuiltins
        {

            private TBuiltin[] m_Builtins;


            internal    TBuiltins( params TBuiltin[] builtins )
            {
                m_Builtins = builtins == null ? new TBuiltin[ 0 ] : builtins;
            }

            internal    int Count
            {
                get { return m_Builtins.Length; }
            }

            internal    TBuiltin    this[ int nIndex ]
            {
                get
                {
                    if ( nIndex < 0 || nIndex >= m_Builtins.Length )
                        return null;
                    return m_Builtins[ nIndex ];
                }
            }

        } // End of TBuiltins.

        /// <summary>
        /// Assigned only in the static constructor, which runs before any static member here is
        /// first used.
        /// </summary>
        private static readonly TBuiltins   m_Builtins;


        /// <summary>
        /// Linear, case-sensitive scan that returns the first match. "int" and "Int32" both give
        /// Int; "Int" or " int" give Unknown. No name appears twice in the table, so row order does
        /// not change the result.
        /// </summary>
        public static   BoConfigBuiltinType GetBuiltinType( string strBuiltinName )
        {
            if ( strBuiltinName == null )
                return BoConfigBuiltinType.Unknown;

            for ( int I = 0 ; I < m_Builtins.Count ; I++ )
            {
                TBuiltin builtin = m_Builtins[ I ];
                for ( int J = 0 ; J < builtin.Count ; J++ )
                {
                    if ( builtin[ J ] == strBuiltinName )
                        return builtin.BuiltinType;
                }
            }

            return BoConfigBuiltinType.Unknown;
        }

        /// <summary>
        /// Returns the parsed value boxed as its own type, or null. The numeric and DateTime
        /// TryParse calls use the current culture. As a result, decimal separators and date formats
        /// depend on the thread running the code.
        /// </summary>
        public static   object  ConvertValue( BoConfigBuiltinType    builtinType ,
                                              string                strValue )
        {
            if ( strValue == null )
                return null;

            switch ( builtinType )
            {
                case BoConfigBuiltinType.Bool :
                    bool b;
                    // bool.TryParse accepts "true" or "False" in any case. It does not accept "1"
                    // or "yes".
                    if ( bool.TryParse( strValue , out b ) )
                        return b;
                    return null;
                case BoConfigBuiltinType.Byte :
                    byte by;
                    // Out-of-range text fails rather than throwing: "255" parses, but "256" and
                    // "-1" return null.
                    if ( byte.TryParse( strValue , out by ) )
                        return by;
                    return null;
                case BoConfigBuiltinType.Char :
                    // Needs exactly one character: "a" gives 'a', while "" or "ab" give null.
                    if ( strValue.Length == 1 )
                        return strValue[ 0 ];
                    return null;
                case BoConfigBuiltinType.DateTime :
                    DateTime dt;
                    if ( DateTime.TryParse( strValue , out dt ) )
                        return dt;
                    return null;
                case BoConfigBuiltinType.Decimal :
                    decimal m;
                    if ( decimal.TryParse( strValue , out m ) )
                        return m;
                    return null;
                case BoConfigBuiltinType.Double :
                    double d;
                    if ( double.TryParse( strValue , out d ) )
                        return d;
                    return null;
                case BoConfigBuiltinType.Float :
                    float f;
                    if ( float.TryParse( strValue , out f ) )
                        return f;
                    return null;
                case BoConfigBuiltinType.Int :
                    int i;
                    // "2147483647" parses, but "2147483648" overflows, so TryParse fails and null
                    // is returned.
                    if ( int.TryParse( strValue , out i ) )
                        return i;
                    return null;
                case BoConfigBuiltinType.Long :
                    long l;
                    if ( long.TryParse( strValue , out l ) )
                        return l;
                    return null;
                case BoConfigBuiltinType.SByte :
                    sbyte sb;
                    if ( sbyte.TryParse( strValue , out sb ) )
                        return sb;
                    return null;
                case BoConfigBuiltinType.Short :
                    short s;
                    if ( short.TryParse( strValue , out s ) )
                        return s;
                    return null;
                // Any non-null text is accepted, including "". For the string type, CheckValue can
                // therefore fail only on null.
                case BoConfigBuiltinType.String :
                    return strValue;
                case BoConfigBuiltinType.UInt :
                    uint u;
                    if ( uint.TryParse( strValue , out u ) )
                        return u;
                    return null;
                case BoConfigBuiltinType.ULong :
                    ulong ul;
                    if ( ulong.TryParse( strValue , out ul ) )
                        return ul;
                    return null;
                case BoConfigBuiltinType.UShort :
                    ushort us;
                    if ( ushort.TryParse( strValue , out us ) )
                        return us;
                    return null;
                // Unknown, and any enum value without a case above, yields null.
                default :
                    break;
            }

            return null;
        }

        /// <summary>
        /// An unknown name resolves to Unknown and so always returns null.
        /// </summary>
        public static object    ConvertValue( string strBuiltinName ,
                                              string strValue )
        {
            return ConvertValue( GetBuiltinType( strBuiltinName ) , strValue );
        }

        /// <summary>
        /// Does a full parse and throws the parsed result away.
        /// </summary>
        public static   bool    CheckValue( BoConfigBuiltinType builtinType ,
                                            string              strValue )
        {
            return ConvertValue( builtinType , strValue ) != null;
        }

        public static bool  CheckValue( string  strBuiltinName ,
                                        string  strValue )
        {
            return ConvertValue( strBuiltinName , strValue ) != null;
        }

        static  TBoConfigBuiltinConverter()
        {
            // Each row lists the enum value first and its names after it. DateTime has only one
            // name, and float's second name is "Single".
            TBuiltin[] builtins = new TBuiltin[]
            {
                new TBuiltin( BoConfigBuiltinType.Bool , "bool" , "Boolean" ) ,
                new TBuiltin( BoConfigBuiltinType.Byte , "byte" , "Byte" ) ,
                new TBuiltin( BoConfigBuiltinType.Char , "char" , "Char" ) ,
                new TBuiltin( BoConfigBuiltinType.DateTime , "DateTime" ) ,
                new TBuiltin( BoConfigBuiltinType.Decimal , "decimal" , "Decimal" ) ,
                new TBuiltin( BoConfigBuiltinType.Double , "double" , "Double" ) ,
                new TBuiltin( BoConfigBuiltinType.Float , "float" , "Single" ) ,
                new TBuiltin( BoConfigBuiltinType.Int , "int" , "Int32" ) ,
                new TBuiltin( BoConfigBuiltinType.Long , "long" , "Int64" ) ,
                new TBuiltin( BoConfigBuiltinType.SByte , "sbyte" , "SByte" ) ,
                new TBuiltin( BoConfigBuiltinType.Short , "short" , "Int16" ) ,
                new TBuiltin( BoConfigBuiltinType.String , "string" , "String" ) ,
                new TBuiltin( BoConfigBuiltinType.UInt , "uint" , "UInt32" ) ,
                new TBuiltin( BoConfigBuiltinType.ULong , "ulong" , "UInt64" ) ,
                new TBuiltin( BoConfigBuiltinType.UShort , "ushort" , "UInt16" )
            };

            m_Builtins = new TBuiltins( builtins );
        }

    } // End of TBoConfigBuiltinConverter.

} // End of namespace Galnolor.CoBusiness.Config.
