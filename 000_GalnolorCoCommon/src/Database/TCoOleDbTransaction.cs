using System;
using System.Data.Common;

namespace Galnolor.CoDatabase
{
	/// <summary>A transaction on a TCoOleDbConnection, ended by Commit or Rollback.</summary>
	public class TCoOleDbTransaction : IDisposable
	{
		private TCoOleDbConnection m_Connection;
		private DbTransaction m_Transaction;

		public TCoOleDbTransaction( TCoOleDbConnection connection, DbTransaction transaction )
		{
			if( transaction == null ) throw new ArgumentNullException( "transaction" );
			m_Connection = connection;
			m_Transaction = transaction;
		}

		public TCoOleDbConnection Connection
		{
			get { return m_Connection; }
		}

		/// <summary>The provider's transaction.</summary>
		public DbTransaction Transaction
		{
			get { return m_Transaction; }
		}

		public void Commit()
		{
			m_Transaction.Commit();
		}

		public void Rollback()
		{
			m_Transaction.Rollback();
		}

		public void Dispose()
		{
			m_Transaction.Dispose();
		}
	}
}
