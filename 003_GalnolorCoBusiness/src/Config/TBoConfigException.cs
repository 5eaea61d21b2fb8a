/*
 * Exception for configuration errors that carries a BoConfigExceptionType category alongside the
 * message. The category is put in front of Message and is kept through binary serialization under
 * the "ExceptionType" key.
 */
#region Using directives

using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

#endregion

namespace Galnolor.CoBusiness.Config
{

    [ Serializable ]
    public class    TBoConfigException : Exception
    {

        private BoConfigExceptionType   m_ExceptionType;


        /// <summary>
        /// With no message, base.Message is the framework's default text, which appears after the
        /// bracketed category.
        /// </summary>
        public  TBoConfigException( BoConfigExceptionType exceptionType )
        {
            m_ExceptionType = exceptionType;
        }


        /// <summary>
        /// Config loaders in this code pass the offending node's OuterXml as the message.
        /// </summary>
        public  TBoConfigException( BoConfigExceptionType   exceptionType ,
                                    string                  strMessage )
            : base( strMessage )
        {
            m_ExceptionType = exceptionType;
        }


        public  TBoConfigException( BoConfigExceptionType   exceptionType ,
                                    string                  strMessage ,
                                    Exception               innerException )
            : base( strMessage , innerException )
        {
            m_ExceptionType = exceptionType;
        }


        /// <summary>
        /// Reads the key that GetObjectData writes. The two key strings must stay identical.
        /// </summary>
        protected   TBoConfigException( SerializationInfo   info ,
                                        StreamingContext    context )
            : base( info , context )
        {
            m_ExceptionType = ( BoConfigExceptionType ) info.GetValue( "ExceptionType" , typeof( BoConfigExceptionType ) );
        }


        public      virtual BoConfigExceptionType   ExceptionType
        {
            get { return m_ExceptionType; }
        }


        public      override    string  Message
        {
            // For example, InvalidBuiltinValue with the message "<p type='int'>x</p>" reads
            // "[InvalidBuiltinValue] <p type='int'>x</p>".
            get { return "[" + ExceptionType.ToString() + "] " + base.Message; }
        }


        [ System.Security.Permissions.SecurityPermission( System.Security.Permissions.SecurityAction.Demand
        , SerializationFormatter = true ) ]
        public      override    void    GetObjectData( SerializationInfo    info ,
                                                       StreamingContext     context )
        {
            // Added before the base call, so the category is stored alongside the base exception
            // fields.
            info.AddValue( "ExceptionType" , m_ExceptionType , typeof( BoConfigExceptionType ) );

            base.GetObjectData( info , context );
        }

    } // End of TBoConfigException.

} // End of namespace Galnolor.CoBusiness.Config
