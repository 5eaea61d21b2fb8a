using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

using Galnolor.CoCommon.ForAffair;


namespace Galnolor.CoBusiness.Config
{
	/// <summary>
	/// Class TBoConfigException
	/// </summary>
	[Serializable]
	public class TBoConfigException : Exception
	{
		private BoConfigExceptionType		m_ExceptionType;		// exception of the type




		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="exceptionType"></param>
		public TBoConfigException(BoConfigExceptionType exceptionType)
		{
			// Without a message, Message still shows the type prefix before the base default text.
			m_ExceptionType		= exceptionType;
		}

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="exceptionType"></param>
		/// <param name="strMessage"></param>
		public TBoConfigException(BoConfigExceptionType exceptionType, string strMessage) : base(strMessage)
		{
			m_ExceptionType		= exceptionType;
		}

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="exceptionType"></param>
		/// <param name="strMessage"></param>
		/// <param name="innerException"></param>
		public TBoConfigException(BoConfigExceptionType exceptionType, string strMessage, Exception innerException) : base(strMessage, innerException)
		{
			m_ExceptionType		= exceptionType;
		}




		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBoConfigException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Reads back the value that GetObjectData stored under "ExceptionType"; the key must
			// stay the same on both sides.
			m_ExceptionType		= (BoConfigExceptionType)info.GetValue("ExceptionType", typeof(BoConfigExceptionType));
		}




		/// <summary>
		/// property: ExceptionType
		/// </summary>
		public virtual BoConfigExceptionType ExceptionType
		{
			get { return m_ExceptionType; }
		}

		/// <summary>
		/// property: Message
		/// </summary>
		public override string Message
		{
			// Prefixes the enum member name in brackets, e.g. "[Name] " followed by the base
			// message.
			get { return "[" + this.ExceptionType + "] " + base.Message; }
		}




		/// <summary>
		/// Adds the exception type to the base data; the demand restricts callers to those granted
		/// serialization-formatter permission.
		/// </summary>
		[SecurityPermission(SecurityAction.Demand, SerializationFormatter=true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("ExceptionType", m_ExceptionType, typeof(BoConfigExceptionType));
			base.GetObjectData(info, context);
		}
	}
}
