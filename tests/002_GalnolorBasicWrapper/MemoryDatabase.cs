using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using StubServer;

namespace Enterprise.Tests.BasicWrapper
{
	/// <summary>
	/// Test helper: a database of JSON rows behind a DbProviderFactory, for the TWbDatabase wrappers'
	/// connection pool. A transaction works on its own copy of the tables; Commit makes the copy the
	/// database, Rollback drops it. Rows are the JSON elements that the records export, matched,
	/// ordered and cut to fields with the EPS stand-in's helpers.
	/// </summary>
	public class MemoryDatabase : DbProviderFactory
	{
		public Dictionary<string, List<Hashtable>> Tables = new Dictionary<string, List<Hashtable>>();
		public int Commits, Rollbacks, Opened, Closed;
		public bool Unreachable;

		public TCoDatabasePool Pool()
		{
			return new TCoDatabasePool( this, "memory" );
		}

		public override DbConnection CreateConnection()
		{
			return new MemoryConnection( this );
		}

		public List<Hashtable> Table( string strName )
		{
			return Copy( Tables, strName );
		}

		internal static List<Hashtable> Copy( Dictionary<string, List<Hashtable>> tables, string strName )
		{
			List<Hashtable> rows;
			if( !tables.TryGetValue( strName, out rows ) )
				tables[ strName ] = rows = new List<Hashtable>();
			return rows;
		}

		/// <summary>The rows that a business module sees: the transaction's copy, else the database.</summary>
		public static List<Hashtable> Rows( TCoOleDbConnection conn, TCoOleDbTransaction trans, string strTable )
		{
			if( trans != null )
				return Copy( ( (MemoryTransaction)trans.Transaction ).Tables, strTable );
			return ( (MemoryConnection)conn.Connection ).Owner.Table( strTable );
		}
	}

	public class MemoryConnection : DbConnection
	{
		public readonly MemoryDatabase Owner;
		private ConnectionState m_State = ConnectionState.Closed;

		public MemoryConnection( MemoryDatabase database ) { Owner = database; }

		public override string ConnectionString { get; set; }
		public override string Database { get { return "memory"; } }
		public override string DataSource { get { return "memory"; } }
		public override string ServerVersion { get { return "1"; } }
		public override ConnectionState State { get { return m_State; } }
		public override void ChangeDatabase( string databaseName ) { }

		public override void Open()
		{
			if( Owner.Unreachable )
				throw new InvalidOperationException( "the database cannot be reached" );
			m_State = ConnectionState.Open;
			Owner.Opened++;
		}

		public override void Close()
		{
			if( m_State == ConnectionState.Open )
				Owner.Closed++;
			m_State = ConnectionState.Closed;
		}

		protected override DbTransaction BeginDbTransaction( IsolationLevel isolationLevel )
		{
			return new MemoryTransaction( this );
		}

		protected override DbCommand CreateDbCommand() { throw new NotSupportedException(); }
	}

	public class MemoryTransaction : DbTransaction
	{
		private readonly MemoryConnection m_Connection;
		public readonly Dictionary<string, List<Hashtable>> Tables;

		public MemoryTransaction( MemoryConnection connection )
		{
			m_Connection = connection;
			Tables = connection.Owner.Tables.ToDictionary( t => t.Key, t => t.Value.Select( r => new Hashtable( r ) ).ToList() );
		}

		public override IsolationLevel IsolationLevel { get { return IsolationLevel.Serializable; } }
		protected override DbConnection DbConnection { get { return m_Connection; } }

		public override void Commit()
		{
			m_Connection.Owner.Tables = Tables;
			m_Connection.Owner.Commits++;
		}

		public override void Rollback()
		{
			m_Connection.Owner.Rollbacks++;
		}
	}

	/// <summary>Test helper: the row operations a business module does, on one table of a MemoryDatabase (strKey null: rows may repeat).</summary>
	public class MemoryTable<V> where V : TBoDatum, new()
	{
		private readonly List<Hashtable> m_Rows;
		private readonly string m_strKey;

		public MemoryTable( TCoOleDbConnection conn, TCoOleDbTransaction trans, string strTable, string strKey )
		{
			m_Rows = MemoryDatabase.Rows( conn, trans, strTable );
			m_strKey = strKey;
		}

		private static Hashtable Element( TBoDatum info )
		{
			return info == null ? new Hashtable() : (Hashtable)info.ExportJsonElement();
		}

		private static string Json( object value )
		{
			return value == null ? "" : ( value as string ?? JSON.JsonEncode( value ) );
		}

		public bool Create( V info )
		{
			Hashtable row = Element( info );
			if( m_strKey != null && m_Rows.Any( r => Json( r[ m_strKey ] ) == Json( row[ m_strKey ] ) ) )
				return false;
			m_Rows.Add( row );
			return true;
		}

		public List<V> Read( V info, string strFields, string strOrders )
		{
			List<string> fields = EpsDataServer.Fields( strFields );
			List<V> list = new List<V>();
			foreach( Hashtable row in EpsDataServer.Order( m_Rows.Where( r => EpsDataServer.Matches( r, Element( info ) ) ), strOrders ) )
			{
				V datum = new V();
				datum.ImportJsonElement( EpsDataServer.Select( row, fields ) );
				list.Add( datum );
			}
			return list;
		}

		/// <summary>Writes the given fields (every column when none) of the row with the record's key.</summary>
		public bool Update( V info, string strFields )
		{
			Hashtable row = Element( info );
			Hashtable kept = m_Rows.FirstOrDefault( r => Json( r[ m_strKey ] ) == Json( row[ m_strKey ] ) );
			if( kept == null )
				return false;
			// no fields: every column is written, so one the record leaves out is set to no value
			List<string> fields = EpsDataServer.Fields( strFields ) ?? row.Keys.Cast<string>().Union( kept.Keys.Cast<string>() ).Where( f => f != m_strKey ).ToList();
			foreach( string field in fields )
			{
				if( row.ContainsKey( field ) )
					kept[ field ] = row[ field ];
				else
					kept.Remove( field );
			}
			return true;
		}

		public bool Delete( V info )
		{
			Hashtable query = Element( info );
			m_Rows.RemoveAll( r => EpsDataServer.Matches( r, query ) );
			return true;
		}
	}
}
