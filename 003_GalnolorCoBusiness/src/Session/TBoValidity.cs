/*
 * Keeps generated verification codes keyed by string. Every access is wrapped in BeginRead/EndRead
 * or BeginWrite/EndWrite from TCoRwObject. Create makes a random code from a character set and
 * stores it under the key, replacing any earlier code. Read returns the stored code or null, and
 * Delete and Clear remove codes. Only the key-to-code list takes part in serialization.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Galnolor.CoCommon.ForThread;
using Galnolor.CoCommon.ForAffair;

#endregion

namespace Galnolor.CoBusiness.Session
{
    [ Serializable ]
    public sealed  class   TBoValidity    : TCoRwObject
        , ISerializable
    {

        /// <summary>
        /// Used when strChars is null or empty.
        /// </summary>
        private static readonly string  m_strDefaultChars  = "ABCDEFGHJKLMNPRSTWXYZ23456789";
        /// <summary>
        /// Code length used when nAmount is zero or negative.
        /// </summary>
        private static readonly int     m_nDefaultAmount   = 5;


        private SortedList< string , string > m_ValidityList;


        public  TBoValidity()
        {
            m_ValidityList = new SortedList< string , string >();
        }


        /// <summary>
        /// Rebuilds the object from the single "ValidityList" entry that GetObjectData writes.
        /// </summary>
        private TBoValidity( SerializationInfo  info ,
                             StreamingContext   context )
        {
            m_ValidityList = ( SortedList< string , string > )
                info.GetValue( "ValidityList" , typeof( SortedList< string , string > ) );
        }


        public void GetObjectData( SerializationInfo    info ,
                                   StreamingContext     context )
        {
            info.AddValue( "ValidityList" , m_ValidityList , typeof( SortedList< string , string > ) );
        }
        /// <summary>
        /// 创建验证码。
        /// </summary>
        /// <param name="strKey">主键码。</param>
        /// <param name="strChars">验证字符集。</param>
        /// <param name="nAmount">验证码的字符数。</param>
        /// <returns>创建出来的验证码。</returns>
        public string   Create( string  strKey , string strChars , int nAmount )
        {
            // Every method passes the key through NullString, so Create, Read and Delete all
            // normalize keys the same way.
            strKey = TCoStringAffair.NullString( strKey );
            if ( strChars == null )
                strChars = m_strDefaultChars;
            else if ( strChars.Length == 0 )
                strChars = m_strDefaultChars;
            // For example, Create("login", null, 0) produces a five-character code from the
            // default set.
            nAmount = nAmount <= 0 ? m_nDefaultAmount : nAmount;

            string strRandomChars = TCoStringAffair.GetRandomString( strChars , nAmount );

            BeginWrite();
            // Assigning through the indexer overwrites the old code, so a new Create makes the
            // previous code for that key unreadable.
            m_ValidityList[ strKey ] = strRandomChars;
            EndWrite();

            return strRandomChars;
        }

        public string   Create( string  strKey , int nAmount )
        {
            return Create( strKey , null , nAmount );
        }

        public string   Read( string    strKey )
        {
            strKey = TCoStringAffair.NullString( strKey );

            BeginRead();
            // ContainsKey and the lookup happen inside one read section, so no write can run
            // between them. Read does not remove the code; a caller that wants it used only once
            // must call Delete.
            string strResult = m_ValidityList.ContainsKey( strKey )
                             ? m_ValidityList[ strKey ]
                             : null;
            EndRead();

            return strResult;
        }

        public void Delete( string  strKey )
        {
            strKey = TCoStringAffair.NullString( strKey );

            BeginWrite();
            m_ValidityList.Remove( strKey );
            EndWrite();
        }

        public void Clear()
        {
            BeginWrite();
            m_ValidityList.Clear();
            EndWrite();
        }

    } // End of TBoValidity.

} // End of namespace Galnolor.CoBusiness.Session.
