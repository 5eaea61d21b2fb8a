using System;
using System.Data.Common;

namespace Galnolor.CoDatabase
{
	/// <summary>
	/// Hands out open connections to one database: an ADO.NET provider factory and a connection
	/// string. The provider pools the physical connections itself.
	/// </summary>
	public class TCoDatabasePool
	{
		private DbProviderFactory m_Factory;
		private string m_strConnectionString;

		public TCoDatabasePool( DbProviderFactory factory, string strConnectionString )
		{
			if( factory == null ) throw new ArgumentNullException( "factory" );
			m_Factory = factory;
			m_strConnectionString = strConnectionString ?? string.Empty;
		}

		/// <summary>An open connection, or null when the database cannot be reached.</summary>
		public TCoOleDbConnection CreateConnection()
		{
			DbConnection connection = null;
			try
			{
				connection = m_Factory.CreateConnection();
				connection.ConnectionString = m_strConnectionString;
				connection.Open();
				return new TCoOleDbConnection( connection );
			}
			catch( Exception )
			{
				if( connection != null ) connection.Dispose();
				return null;
			}
		}
	}
}
