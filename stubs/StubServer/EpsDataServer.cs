// STAND-IN, not part of the product: the EPS data service that the wrappers of 002, 005 and 006
// reach through TBoHttpService.CallMethod. It takes POSTs to any address under /eps/ (for example
// http://127.0.0.1:8090/eps/HttpService/Basic.aspx), reads each call with 010's
// TSoAuthService.GetMethodParameter and answers with its GetOutputResult.
//
// Records are kept per record class ("<service class>/<record>", where <record> is the method name
// without its Create/Read/Update/Delete verb and without a trailing ByCode) as the JSON objects
// that the records export, in memory and in <data folder>/eps/<service class>.<record>.json.
//   Create<R>(record)                      true, or false when a record with its key (with no key
//                                          field known, one alike) is kept already
//   Read<R>(query, fields, orders, page)   {"Total":"n","List":[...]}: the records whose values equal
//                                          every value of the query (a From<F>/To<F> value bounds F),
//                                          sorted by the orders, cut to the page, only the fields asked
//   Read<R>ByCode(["key",...], fields)     [...] the records with those keys
//   Update<R>(record, fields)              true when the record with its key is kept; only the fields
//                                          given (all the record's when none) are written
//   Delete<R>(["key",...])                 true when a record with one of those keys was kept; they go
// A record sent with parts (objects, or their JSON text, as the question, resource and upload
// wrappers of 006 send theirs: {"QuestionInfo":{...},"FileListSet":[...]}) is kept whole: its key
// is read in the part that holds it, a query's part matches the record's part that holds its
// values (an empty list asks for nothing), and the fields of an update are those of that part.
// Named methods that share a shape (R is a record class; when none of that name is kept, the kept
// record class of the service class whose name holds R or is held in R, e.g. Subject for arrSubject):
//   [Batch]Failure<R>(["key",...])         true when a record with one of those keys is kept; they get
//                                          IsFail 1 (BatchFill<R> is the name 006 sends for its Fail)
//   BatchCreate<R>([record,...])           true when every record is created, as Create does
//   BatchUpdate<R>([record,...], fields)   true when every record is kept, as Update does
//   Save<R>(record)                        true; the record is created, or written over the one with its key
//   Save<R>(owner, [record,...])           true; the records of R that hold owner in a field (the
//                                          field of the given records, else of the kept ones, that
//                                          holds it) are replaced by the given ones (when no such
//                                          field is seen, each given record is saved as Save<R>(record))
//   Save(Proportion|Number)[Term]SchoolEstablishment(Duty|Post|Level)   see EpsNamedMethods.cs
// A record's key is the field named by the setting eps.key.<record> (ManagementScope: TeacherCode,
// the staff member whose scopes its wrapper reads and deletes), else the first field of the 005
// record class (TBr...) that holds every field of the records seen (of their parts, for records
// with parts) and whose name's words best match the record name's (a trailing Info left out on
// both; words sharing their first five letters count; then the same words, then the fewest other
// words): FunCode for SystemFunctionConfig, ApplicationCode for SystemApplicationConfig, MemberId
// for ParentStudentRelation (TBrStudentFamilyMembers); else a field named Id/ID/Code.
// A Read<R>By<F> other than ByCode, and any other name, is served only by a method of its own: a
// public method of this class with that name, taking an EpsCall and returning the reply
// (EpsCall.Reply); see EpsNamedMethods.cs. Other calls get 404.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using Galnolor.CoBusiness.HttpService;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.SoAuthService;

namespace StubServer
{
	/// <summary>One call to the EPS data service.</summary>
	public class EpsCall
	{
		private static readonly TSoAuthService s_Codec = new TSoAuthService( "127.0.0.1" );

		public StubHost Host;
		public EpsDataServer Server;
		public string ClassName;
		public string MethodName;
		public List<string> Parameters;

		/// <summary>The parameter at nIndex, or "" when the call has fewer.</summary>
		public string Parameter( int nIndex )
		{
			return nIndex < Parameters.Count ? Parameters[ nIndex ] : "";
		}

		public static string Reply( TBoType type, object value )
		{
			return s_Codec.GetOutputResult( type, value );
		}

		public static string Reply( bool value )
		{
			return s_Codec.GetOutputResult( TBoType.Boolean, value ? 1 : 0 );
		}

		/// <summary>The records kept for a record class of this call's service class.</summary>
		public List<Hashtable> Records( string strRecord )
		{
			return Server.Records( Host, ClassName, strRecord );
		}
	}

	public partial class EpsDataServer : IStubHandler
	{
		private readonly Dictionary<string, List<Hashtable>> m_Records = new Dictionary<string, List<Hashtable>>( StringComparer.OrdinalIgnoreCase );

		public bool Handle( HttpListenerContext context, StubHost host )
		{
			if( !context.Request.Url.AbsolutePath.StartsWith( "/eps/", StringComparison.OrdinalIgnoreCase ) )
				return false;

			MemoryStream body = new MemoryStream();
			context.Request.InputStream.CopyTo( body );
			body.Position = 0;
			TMethodParameter parameter = new TSoAuthService( "127.0.0.1" ).GetMethodParameter( body );
			if( parameter == null )
			{
				StubHost.Reply( context, "the call does not parse", 400 );
				return true;
			}

			EpsCall call = new EpsCall { Host = host, Server = this, ClassName = parameter.ClassName, MethodName = parameter.MethodName,
				Parameters = parameter.Parameter.Cast<string>().ToList() };
			string reply;
			lock( m_Records )
				reply = Call( call );
			if( reply == null )
				StubHost.Reply( context, "no stand-in for " + call.ClassName + "." + call.MethodName, 404 );
			else
				StubHost.Reply( context, reply );
			return true;
		}

		private string Call( EpsCall call )
		{
			MethodInfo named = GetType().GetMethod( call.MethodName, BindingFlags.Public | BindingFlags.Instance, null, new Type[] { typeof( EpsCall ) }, null );
			if( named != null && named.ReturnType == typeof( string ) )
				return (string)named.Invoke( this, new object[] { call } );

			string method = call.MethodName;
			Match establishment = Regex.Match( method, "^Save(Proportion|Number)(Term)?SchoolEstablishment(Duty|Level|Post)$" );
			if( establishment.Success )
				return SaveEstablishment( call, establishment.Groups[ 3 ].Value, establishment.Groups[ 1 ].Value == "Number", establishment.Groups[ 2 ].Success );
			Match failure = Regex.Match( method, "^(?:Batch)?(?:Failure|Fill)(.+)$" );
			if( failure.Success )
				return Failure( call, Resolve( call, failure.Groups[ 1 ].Value ) );
			if( method.StartsWith( "BatchCreate" ) || method.StartsWith( "BatchUpdate" ) )
				return Batch( call, method.StartsWith( "BatchCreate" ), Resolve( call, method.Substring( 11 ) ) );
			if( method.StartsWith( "Save" ) )
				return Save( call, Resolve( call, method.Substring( 4 ) ) );
			if( method.StartsWith( "Create" ) )
				return Create( call, method.Substring( 6 ) );
			if( method.StartsWith( "Update" ) )
				return Update( call, method.Substring( 6 ) );
			if( method.StartsWith( "Delete" ) )
				return Delete( call, method.Substring( 6 ) );
			// a Read<R>By<Field> of no method of its own is no generic read
			if( method.StartsWith( "Read" ) && method.IndexOf( "By", 4, StringComparison.Ordinal ) >= 0 && !method.EndsWith( "ByCode" ) )
				return null;
			if( method.StartsWith( "Read" ) && method.EndsWith( "ByCode" ) )
				return ReadByCode( call, method.Substring( 4, method.Length - 10 ) );
			if( method.StartsWith( "Read" ) )
				return Read( call, method.Substring( 4 ) );
			return null;
		}

		#region store

		internal List<Hashtable> Records( StubHost host, string strClass, string strRecord )
		{
			string name = strClass + "." + strRecord;
			List<Hashtable> records;
			if( !m_Records.TryGetValue( name, out records ) )
			{
				records = new List<Hashtable>();
				string path = StorePath( host, name );
				if( File.Exists( path ) )
				{
					ArrayList kept = JSON.JsonDecode( File.ReadAllText( path ) ) as ArrayList;
					if( kept != null )
						records.AddRange( kept.OfType<Hashtable>() );
				}
				m_Records[ name ] = records;
			}
			return records;
		}

		/// <summary>Writes a record class back to the data folder.</summary>
		public void Keep( EpsCall call, string strRecord )
		{
			string path = StorePath( call.Host, call.ClassName + "." + strRecord );
			Directory.CreateDirectory( Path.GetDirectoryName( path ) );
			File.WriteAllText( path, JSON.JsonEncode( new ArrayList( call.Records( strRecord ) ) ) );
		}

		private static string StorePath( StubHost host, string name )
		{
			foreach( char c in Path.GetInvalidFileNameChars() )
				name = name.Replace( c, '_' );
			return Path.Combine( Path.Combine( host.DataFolder, "eps" ), name + ".json" );
		}

		private static List<KeyValuePair<Type, HashSet<string>>> s_RecordTypes;

		/// <summary>The key field of a record class (see the head of this file); null when none is seen.</summary>
		public static string KeyField( StubHost host, string strRecord, IEnumerable<Hashtable> samples )
		{
			// the scopes of a staff member are read and deleted by his TeacherCode
			string key = host.Setting( "eps.key." + strRecord, strRecord == "ManagementScope" ? "TeacherCode" : null );
			if( key != null )
				return key;
			// the fields of a record, or of its parts when it has some
			List<string> fields = samples.SelectMany( r =>
			{
				List<Hashtable> parts = r.Values.Cast<object>().Select( Nested ).Where( h => h != null ).ToList();
				return parts.Count > 0 ? parts : new List<Hashtable> { r };
			} ).SelectMany( h => h.Keys.Cast<string>() ).Distinct().ToList();
			Type type = RecordType( strRecord, fields );
			if( type != null )
				return type.GetProperties( BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly ).OrderBy( p => p.MetadataToken ).First().Name;
			return fields.FirstOrDefault( f => f == "Id" || f == "ID" || f == "Code" );
		}

		/// <summary>The 005 record class that holds every field seen whose name best matches the record's, or null.</summary>
		private static Type RecordType( string strRecord, List<string> fields )
		{
			if( s_RecordTypes == null )
				s_RecordTypes = typeof( Galnolor.EpsInterface.FavoriteInfo.TBrFavoriteInfo ).Assembly.GetTypes()
					.Where( t => t.Name.StartsWith( "TBr" ) && !t.IsAbstract && t.IsSubclassOf( typeof( Galnolor.CoBusiness.TBoDatum ) ) )
					.Select( t => new KeyValuePair<Type, HashSet<string>>( t, new HashSet<string>( t.GetProperties().Select( p => p.Name ) ) ) ).ToList();
			List<string> name = Words( StripSuffix( strRecord, "Info" ) ?? strRecord );
			Type best = null;
			int[] bestScore = null;
			foreach( KeyValuePair<Type, HashSet<string>> candidate in s_RecordTypes.Where( p => fields.All( p.Value.Contains ) ) )
			{
				string typeName = candidate.Key.Name.Substring( 3 );
				List<string> words = Words( StripSuffix( typeName, "Info" ) ?? typeName );
				// a name's words found in the type's, the same or sharing their first five letters; then the same; then the fewest other words
				int found = name.Count( n => words.Any( w => w == n || n.Length >= 5 && w.Length >= 5 && n.Substring( 0, 5 ) == w.Substring( 0, 5 ) ) );
				int[] score = { found, name.Count( words.Contains ), found - words.Count };
				if( found > 0 && ( bestScore == null || Compare( score, bestScore ) > 0 ) )
				{
					best = candidate.Key;
					bestScore = score;
				}
			}
			return best;
		}

		/// <summary>An object in a record's field, or the JSON text of one (as some wrappers send their parts); else null.</summary>
		public static Hashtable Nested( object value )
		{
			string text = value as string;
			return value as Hashtable ?? ( text != null && text.StartsWith( "{" ) ? JSON.JsonDecode( text ) as Hashtable : null );
		}

		/// <summary>The field of a record whose part holds strField ("" when the record itself holds it), or null.</summary>
		private static string PartName( Hashtable record, string strField )
		{
			if( record.ContainsKey( strField ) )
				return "";
			return record.Keys.Cast<string>().FirstOrDefault( f =>
			{
				Hashtable part = Nested( record[ f ] );
				return part != null && part.ContainsKey( strField );
			} );
		}

		/// <summary>The part of a record that holds a field: the record, or an object nested in it; null when none does.</summary>
		public static Hashtable Part( Hashtable record, string strField )
		{
			string name = strField == null ? null : PartName( record, strField );
			return name == null ? null : name.Length == 0 ? record : Nested( record[ name ] );
		}

		/// <summary>A record's value of a field, in the record or in a part of it; "" when it holds none.</summary>
		public static string KeyOf( Hashtable record, string strField )
		{
			Hashtable part = Part( record, strField );
			return part == null ? "" : Text( part[ strField ] );
		}

		private static List<string> Words( string name )
		{
			return Regex.Matches( name, "[A-Z]+[a-z0-9]*|[a-z0-9]+" ).Cast<Match>().Select( m => m.Value ).ToList();
		}

		private static int Compare( int[] a, int[] b )
		{
			for( int i = 0; i < a.Length; i++ )
			{
				if( a[ i ] != b[ i ] )
					return a[ i ].CompareTo( b[ i ] );
			}
			return 0;
		}

		private static string StripSuffix( string field, string suffix )
		{
			return field.EndsWith( suffix, StringComparison.Ordinal ) ? field.Substring( 0, field.Length - suffix.Length ) : null;
		}

		private static string Text( object value )
		{
			if( value == null )
				return "";
			if( value is string )
				return (string)value;
			if( value is double )
				return ( (double)value ).ToString( CultureInfo.InvariantCulture );
			return JSON.JsonEncode( value );
		}

		#endregion

		#region record methods

		private string Create( EpsCall call, string strRecord )
		{
			Hashtable record = JSON.JsonDecode( call.Parameter( 0 ) ) as Hashtable;
			bool created = record != null && CreateOne( call, strRecord, record );
			if( created )
				Keep( call, strRecord );
			return EpsCall.Reply( created );
		}

		private string Update( EpsCall call, string strRecord )
		{
			Hashtable record = JSON.JsonDecode( call.Parameter( 0 ) ) as Hashtable;
			bool updated = record != null && UpdateOne( call, strRecord, record, Fields( call.Parameter( 1 ) ) );
			if( updated )
				Keep( call, strRecord );
			return EpsCall.Reply( updated );
		}

		/// <summary>Adds a record unless one with its key (with no key field known, one alike) is kept already.</summary>
		internal bool CreateOne( EpsCall call, string strRecord, Hashtable record )
		{
			List<Hashtable> records = call.Records( strRecord );
			string key = KeyField( call.Host, strRecord, records.Concat( new[] { record } ) ), value = KeyOf( record, key );
			if( key == null ? records.Any( r => r.Count == record.Count && record.Keys.Cast<object>().All( f => Text( r[ f ] ) == Text( record[ f ] ) ) )
				: value.Length > 0 && records.Any( r => KeyOf( r, key ) == value ) )
				return false;
			records.Add( record );
			return true;
		}

		/// <summary>Writes the fields (all the record's when null) over the kept record with its key; the fields of a record
		/// with parts are those of the part that holds the key.</summary>
		internal bool UpdateOne( EpsCall call, string strRecord, Hashtable record, List<string> fields )
		{
			List<Hashtable> records = call.Records( strRecord );
			string key = KeyField( call.Host, strRecord, records.Concat( new[] { record } ) ), value = KeyOf( record, key );
			Hashtable kept = value.Length == 0 ? null : records.FirstOrDefault( r => KeyOf( r, key ) == value );
			if( kept == null )
				return false;
			string part = fields == null ? "" : PartName( kept, key );
			Hashtable target = part.Length == 0 ? kept : Nested( kept[ part ] ), given = part.Length == 0 ? record : Nested( record[ part ] ) ?? new Hashtable();
			foreach( string field in fields ?? record.Keys.Cast<string>().ToList() )
			{
				if( field == key )
					continue;
				// a field asked for but left out of the record is a field set to no value
				if( given.ContainsKey( field ) )
					target[ field ] = given[ field ];
				else
					target.Remove( field );
			}
			if( kept[ part ] is string )
				kept[ part ] = JSON.JsonEncode( target );
			return true;
		}

		/// <summary>Creates the record, or writes it over the kept one with its key.</summary>
		internal void Upsert( EpsCall call, string strRecord, Hashtable record )
		{
			if( !UpdateOne( call, strRecord, record, null ) )
				call.Records( strRecord ).Add( record );
		}

		/// <summary>Replaces the records of a record class that hold owner in a field by the given ones (see the head of this file).</summary>
		internal void ReplaceOwned( EpsCall call, string strRecord, string owner, List<Hashtable> given )
		{
			List<Hashtable> records = call.Records( strRecord );
			string field = OwnerField( given, owner ) ?? OwnerField( records.Where( r => r.Values.Cast<object>().Any( v => Text( v ) == owner ) ), owner );
			if( field != null )
				records.RemoveAll( r => Text( r[ field ] ) == owner );
			// with no field of the owner seen, each given record is saved by its key
			foreach( Hashtable record in given )
			{
				if( field == null )
					Upsert( call, strRecord, record );
				else
					records.Add( record );
			}
		}

		/// <summary>The field that holds owner in every one of the records (a Code/ID/Id field first), or null.</summary>
		private static string OwnerField( IEnumerable<Hashtable> records, string owner )
		{
			List<Hashtable> list = records.ToList();
			if( owner.Length == 0 || list.Count == 0 )
				return null;
			return list[ 0 ].Keys.Cast<string>().Where( f => list.All( r => Text( r[ f ] ) == owner ) )
				.OrderBy( f => f.EndsWith( "Code" ) || f.EndsWith( "ID" ) || f.EndsWith( "Id" ) ? 0 : 1 ).FirstOrDefault();
		}

		/// <summary>The record class that a named method's R stands for (see the head of this file).</summary>
		internal string Resolve( EpsCall call, string strRecord )
		{
			List<string> kept = KeptClasses( call );
			if( kept.Contains( strRecord, StringComparer.OrdinalIgnoreCase ) )
				return strRecord;
			return kept.Where( n => n.IndexOf( strRecord, StringComparison.OrdinalIgnoreCase ) >= 0 || strRecord.IndexOf( n, StringComparison.OrdinalIgnoreCase ) >= 0 )
				.OrderBy( n => Math.Abs( n.Length - strRecord.Length ) ).FirstOrDefault() ?? strRecord;
		}

		/// <summary>The record classes of the call's service class that hold records, in memory or in the data folder.</summary>
		internal List<string> KeptClasses( EpsCall call )
		{
			string prefix = call.ClassName + ".";
			List<string> kept = m_Records.Where( p => p.Key.StartsWith( prefix, StringComparison.OrdinalIgnoreCase ) && p.Value.Count > 0 )
				.Select( p => p.Key.Substring( prefix.Length ) ).ToList();
			string folder = Path.Combine( call.Host.DataFolder, "eps" );
			string stored = Path.GetFileName( StorePath( call.Host, prefix ) );
			stored = stored.Substring( 0, stored.Length - 5 );
			if( Directory.Exists( folder ) )
				kept.AddRange( Directory.GetFiles( folder, stored + "*.json" ).Select( f => Path.GetFileNameWithoutExtension( f ).Substring( stored.Length ) ) );
			return kept.Distinct( StringComparer.OrdinalIgnoreCase ).ToList();
		}

		private string Failure( EpsCall call, string strRecord )
		{
			return SetValues( call, strRecord, "IsFail", "1" );
		}

		/// <summary>Writes the values (field, value, ...) over the records with the keys of the call's first parameter;
		/// true when one is kept.</summary>
		internal string SetValues( EpsCall call, string strRecord, params string[] values )
		{
			List<Hashtable> records = call.Records( strRecord );
			HashSet<string> keys = Keys( call.Parameter( 0 ) );
			string key = KeyField( call.Host, strRecord, records );
			List<Hashtable> found = records.Where( r => keys.Contains( KeyOf( r, key ) ) ).ToList();
			foreach( Hashtable record in found )
			{
				string part = PartName( record, key );
				Hashtable target = part.Length == 0 ? record : Nested( record[ part ] );
				for( int i = 0; i + 1 < values.Length; i += 2 )
					target[ values[ i ] ] = values[ i + 1 ];
				if( record[ part ] is string )
					record[ part ] = JSON.JsonEncode( target );
			}
			Keep( call, strRecord );
			return EpsCall.Reply( found.Count > 0 );
		}

		private string Batch( EpsCall call, bool create, string strRecord )
		{
			ArrayList given = JSON.JsonDecode( call.Parameter( 0 ) ) as ArrayList;
			if( given == null || !given.Cast<object>().All( o => o is Hashtable ) )
				return null;
			List<string> fields = Fields( call.Parameter( 1 ) );
			bool done = true;
			foreach( Hashtable record in given )
				done &= create ? CreateOne( call, strRecord, record ) : UpdateOne( call, strRecord, record, fields );
			Keep( call, strRecord );
			return EpsCall.Reply( done );
		}

		private string Save( EpsCall call, string strRecord )
		{
			Hashtable record = JSON.JsonDecode( call.Parameter( 0 ) ) as Hashtable;
			ArrayList given = JSON.JsonDecode( call.Parameter( 1 ) ) as ArrayList;
			if( record != null && call.Parameters.Count == 1 )
				Upsert( call, strRecord, record );
			else if( record == null && call.Parameters.Count == 2 && ( given != null || call.Parameter( 1 ).Length == 0 ) )
				ReplaceOwned( call, strRecord, call.Parameter( 0 ).Trim(), given == null ? new List<Hashtable>() : given.OfType<Hashtable>().ToList() );
			else
				return null;
			Keep( call, strRecord );
			return EpsCall.Reply( true );
		}

		private string Delete( EpsCall call, string strRecord )
		{
			List<Hashtable> records = call.Records( strRecord );
			HashSet<string> keys = Keys( call.Parameter( 0 ) );
			string key = KeyField( call.Host, strRecord, records );
			int removed = records.RemoveAll( r => keys.Contains( KeyOf( r, key ) ) );
			Keep( call, strRecord );
			return EpsCall.Reply( removed > 0 );
		}

		private string ReadByCode( EpsCall call, string strRecord )
		{
			List<Hashtable> records = call.Records( strRecord );
			HashSet<string> keys = Keys( call.Parameter( 0 ) );
			string key = KeyField( call.Host, strRecord, records );
			List<string> fields = Fields( call.Parameter( 1 ) );
			return EpsCall.Reply( TBoType.Json, JSON.JsonEncode( new ArrayList( records.Where( r => keys.Contains( KeyOf( r, key ) ) ).Select( r => Select( r, fields ) ).ToList() ) ) );
		}

		private string Read( EpsCall call, string strRecord )
		{
			Hashtable query = JSON.JsonDecode( call.Parameter( 0 ) ) as Hashtable ?? new Hashtable();
			List<string> fields = Fields( call.Parameter( 1 ) );
			IEnumerable<Hashtable> found = call.Records( strRecord ).Where( r => Matches( r, query ) );
			found = Order( found, call.Parameter( 2 ) );
			List<Hashtable> all = found.ToList();

			ArrayList list = new ArrayList();
			foreach( Hashtable record in Page( all, call.Parameter( 3 ) ) )
				list.Add( Select( record, fields ) );

			Hashtable result = new Hashtable();
			result.Add( "Total", all.Count.ToString() );
			result.Add( "List", list );
			return EpsCall.Reply( TBoType.Json, JSON.JsonEncode( result ) );
		}

		#endregion

		#region query helpers

		/// <summary>The records of the page that a TCoPageObject's JSON asks for (Index from 1); all when it sets no Size.</summary>
		public static List<Hashtable> Page( List<Hashtable> all, string strPage )
		{
			Hashtable page = JSON.JsonDecode( strPage ) as Hashtable ?? new Hashtable();
			int index, size;
			int.TryParse( Convert.ToString( page[ "Index" ], CultureInfo.InvariantCulture ), out index );
			int.TryParse( Convert.ToString( page[ "Size" ], CultureInfo.InvariantCulture ), out size );
			return size <= 0 ? all : all.Skip( ( Math.Max( index, 1 ) - 1 ) * size ).Take( size ).ToList();
		}

		/// <summary>The field names of a fields JSON ({"Flds":[...]}), or null when none are given.</summary>
		public static List<string> Fields( string strFields )
		{
			Hashtable element = JSON.JsonDecode( strFields ) as Hashtable;
			ArrayList list = element == null ? null : element[ "Flds" ] as ArrayList;
			return list == null || list.Count == 0 ? null : list.Cast<object>().Select( Text ).ToList();
		}

		/// <summary>The keys of a JSON array of keys, blank ones left out.</summary>
		public static HashSet<string> Keys( string strKeys )
		{
			ArrayList list = JSON.JsonDecode( strKeys ) as ArrayList;
			return new HashSet<string>( list == null ? Enumerable.Empty<string>() : list.Cast<object>().Select( Text ).Where( k => k.Length > 0 ) );
		}

		/// <summary>A copy of the record with the fields asked for only (all when fields is null); those of its objects are chosen within.</summary>
		public static Hashtable Select( Hashtable record, List<string> fields )
		{
			Hashtable copy = new Hashtable();
			foreach( DictionaryEntry entry in record )
			{
				if( entry.Value is Hashtable )
					copy[ entry.Key ] = Select( (Hashtable)entry.Value, fields );
				else if( fields == null || fields.Contains( (string)entry.Key ) || Nested( entry.Value ) != null )
					copy[ entry.Key ] = entry.Value;
			}
			return copy;
		}

		/// <summary>True when the record holds every value of the query; From F / To F bound F; an object (or its JSON)
		/// matches the record's part that holds its values; an empty list asks for nothing.</summary>
		public static bool Matches( Hashtable record, Hashtable query )
		{
			foreach( DictionaryEntry entry in query )
			{
				string field = (string)entry.Key;
				string value = Text( entry.Value );
				Hashtable asked = Nested( entry.Value );
				if( asked != null )
				{
					Hashtable held = Nested( record[ field ] );
					if( held == null || !Matches( held, asked ) )
						return false;
					continue;
				}
				if( value == "[]" )
					continue;
				if( !record.ContainsKey( field ) )
				{
					if( field.StartsWith( "From" ) && record.ContainsKey( field.Substring( 4 ) ) )
					{
						if( Compare( Text( record[ field.Substring( 4 ) ] ), value ) < 0 )
							return false;
						continue;
					}
					if( field.StartsWith( "To" ) && record.ContainsKey( field.Substring( 2 ) ) )
					{
						if( Compare( Text( record[ field.Substring( 2 ) ] ), value ) > 0 )
							return false;
						continue;
					}
				}
				if( Text( record[ field ] ) != value )
					return false;
			}
			return true;
		}

		/// <summary>Sorts by an orders JSON ({"Ords":[{"Fld":"F","Type":"Asc|Desc"}]}).</summary>
		public static IEnumerable<Hashtable> Order( IEnumerable<Hashtable> records, string strOrders )
		{
			Hashtable element = JSON.JsonDecode( strOrders ) as Hashtable;
			ArrayList orders = element == null ? null : element[ "Ords" ] as ArrayList;
			if( orders == null || orders.Count == 0 )
				return records;
			List<Hashtable> list = records.ToList();
			list.Sort( ( a, b ) =>
			{
				foreach( Hashtable order in orders.OfType<Hashtable>() )
				{
					string field = Text( order[ "Fld" ] );
					int result = Compare( Text( a[ field ] ), Text( b[ field ] ) );
					if( "Desc".Equals( Text( order[ "Type" ] ), StringComparison.OrdinalIgnoreCase ) )
						result = -result;
					if( result != 0 )
						return result;
				}
				return 0;
			} );
			return list;
		}

		/// <summary>Compares two values as numbers or dates when both read so, else as text.</summary>
		public static int Compare( string a, string b )
		{
			decimal da, db;
			if( decimal.TryParse( a, NumberStyles.Number, CultureInfo.InvariantCulture, out da ) && decimal.TryParse( b, NumberStyles.Number, CultureInfo.InvariantCulture, out db ) )
				return da.CompareTo( db );
			DateTime ta, tb;
			if( DateTime.TryParse( a, CultureInfo.InvariantCulture, DateTimeStyles.None, out ta ) && DateTime.TryParse( b, CultureInfo.InvariantCulture, DateTimeStyles.None, out tb ) )
				return ta.CompareTo( tb );
			return string.CompareOrdinal( a, b );
		}

		#endregion
	}
}
