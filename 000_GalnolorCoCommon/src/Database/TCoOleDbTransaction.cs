using System;
using System.Data.Common;

namespace Galnolor.CoDatabase
{
	/// <summary>A transaction on a TCoOleDbConnection, ended by Commit or Rollback.</summary>
	public class TCoOleDbTransaction
	{
		private DbTransaction m_Transaction;

		public TCoOleDbTransaction( DbTransaction transaction )
		{
			if( transaction == null ) throw new ArgumentNullException( "transaction" );
			m_Transaction = transaction;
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
	}
}
