using System;
using System.Data;
using System.Data.Common;

namespace Galnolor.CoDatabase
{
	/// <summary>
	/// An open database connection of a TCoDatabasePool, over any ADO.NET provider. Services that
	/// a factory builds on it run their commands through Connection (and the Transaction that
	/// BeginTransaction returned); Close gives it back.
	/// </summary>
	public class TCoOleDbConnection
	{
		private DbConnection m_Connection;

		public TCoOleDbConnection( DbConnection connection )
		{
			if( connection == null ) throw new ArgumentNullException( "connection" );
			m_Connection = connection;
		}

		/// <summary>The provider's connection.</summary>
		public DbConnection Connection
		{
			get { return m_Connection; }
		}

		public void Open()
		{
			if( m_Connection.State != ConnectionState.Open )
				m_Connection.Open();
		}

		/// <summary>Starts a transaction; its Commit or Rollback ends it.</summary>
		public TCoOleDbTransaction BeginTransaction()
		{
			Open();
			return new TCoOleDbTransaction( m_Connection.BeginTransaction() );
		}

		/// <summary>Closes the connection; a transaction still open is rolled back by the provider.</summary>
		public void Close()
		{
			m_Connection.Close();
		}
	}
}
