/*
 * Exception for menu errors that carries a BoMenuExceptionType category alongside the message. The
 * category is put in front of Message and is kept through binary serialization under the
 * "ExceptionType" key.
 */
#region Using directives

using System;
using System.Runtime.Serialization;

#endregion

namespace Galnolor.CoBusiness.Menu
{

    [ Serializable ]
    public class    TBoMenuException : Exception
    {

        private BoMenuExceptionType m_ExceptionType;
        

        /// <summary>
        /// With no message, base.Message is the framework's default text, shown after the bracketed
        /// category.
        /// </summary>
        public  TBoMenuException( BoMenuExceptionType exceptionType )
        {
            m_ExceptionType = exceptionType;
        }


        public  TBoMenuException( BoMenuExceptionType   exceptionType ,
                                  string                strMessage )
            : base( strMessage )
        {
            m_ExceptionType = exceptionType;
        }


        public  TBoMenuException( BoMenuExceptionType   exceptionType ,
                                   string               strMessage ,
                                   Exception            innerException )
            : base( strMessage , innerException )
        {
            m_ExceptionType = exceptionType;
        }


        /// <summary>
        /// Reads the key that GetObjectData writes. Both key strings must match.
        /// </summary>
        protected   TBoMenuException( SerializationInfo   info ,
                                      StreamingContext    context )
            : base( info , context )
        {
            m_ExceptionType = ( BoMenuExceptionType ) info.GetValue( "ExceptionType" , typeof( BoMenuExceptionType ) );
        }


        public      virtual BoMenuExceptionType ExceptionType
        {
            get { return m_ExceptionType; }
        }


        public      override    string  Message
        {
            // For example, a message "m" with category X reads "[X] m".
            get { return "[" + ExceptionType.ToString() + "] " + base.Message; }
        }


        [ System.Security.Permissions.SecurityPermission( System.Security.Permissions.SecurityAction.Demand
        , SerializationFormatter = true ) ]
        public      override    void    GetObjectData( SerializationInfo    info ,
                                                       StreamingContext     context )
        {
            // Stored before the base fields are added by the base call.
            info.AddValue( "ExceptionType" , m_ExceptionType , typeof( BoMenuExceptionType ) );

            base.GetObjectData( info , context );
        }

    } // End of TBoMenuException.

} // End of namespace Galnolor.CoBusiness.Menu.
