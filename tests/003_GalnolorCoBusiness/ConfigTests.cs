/*
 * Exercises TBoConstructor, which loads an XML configuration of named interfaces, grouped by
 * module and in a global section, and then builds the classes they name. Each built class takes a
 * connection and a transaction first, followed by constructor arguments that the config lists as
 * builtin values, nulls or imports of other interfaces. The tests build objects from a config held
 * in memory, save it to a temp file and load it back, and check that malformed configs are refused
 * with a TBoConfigException whose ExceptionType names the problem.
 */
using System;
using System.IO;
using System.Text;
using Galnolor.CoBusiness;
using Galnolor.CoBusiness.Config;
using Galnolor.CoDatabase;
using Xunit;

namespace Enterprise.Tests.CoBusiness
{
	/// <summary>A class that a configuration file names, built by TBoConstructor.</summary>
	public class ConfiguredPart
	{
		public readonly string Text;

		/// <summary>
		/// The configuration lists only the arguments after the connection and the transaction.
		/// </summary>
		public ConfiguredPart( TCoOleDbConnection con, TCoOleDbTransaction trans, string strText )
		{
			Text = strText;
		}
	}

	/// <summary>A class that takes a builtin, a null and an imported part after the connection and transaction.</summary>
	public class ConfiguredTarget
	{
		public readonly int Number;
		public readonly object Nothing;
		public readonly ConfiguredPart Part;

		public ConfiguredTarget( TCoOleDbConnection con, TCoOleDbTransaction trans, int nNumber, object nothing, ConfiguredPart part )
		{
			Number = nNumber;
			Nothing = nothing;
			Part = part;
		}
	}

	public class ConfigTests
	{
		/// <summary>
		/// The test assembly's simple name, so that the config can name the classes declared in it.
		/// </summary>
		private static readonly string ASSEMBLY = typeof( ConfigTests ).Assembly.GetName().Name;

		/// <summary>
		/// Module crm defines list, whose constructor takes the int 42, a null and the global part.
		/// The global section defines part with a CDATA string whose edge spaces must be kept.
		/// </summary>
		private static readonly string CONFIG =
			"<configuration>" +
			"<appmodule>" +
			"<module name='crm'>" +
			"<interface name='list' type='Enterprise.Tests.CoBusiness.ConfiguredTarget' assembly='" + ASSEMBLY + "'>" +
			"<constructor><builtin type='int'> 42 </builtin><null /><import type='part' /></constructor>" +
			"</interface>" +
			"</module>" +
			"</appmodule>" +
			"<globalization>" +
			"<interface name='part' type='Enterprise.Tests.CoBusiness.ConfiguredPart' assembly='" + ASSEMBLY + "'>" +
			"<constructor><builtin type='String'><![CDATA[ keep spaces ]]></builtin></constructor>" +
			"</interface>" +
			"</globalization>" +
			"</configuration>";

		private static TBoConstructor Load( string strXml )
		{
			TBoConstructor constructor = new TBoConstructor();
			constructor.LoadFrom( new MemoryStream( Encoding.UTF8.GetBytes( strXml ) ) );
			return constructor;
		}

		private static BoConfigExceptionType Refusal( string strXml )
		{
			return Assert.Throws<TBoConfigException>( () => Load( strXml ) ).ExceptionType;
		}

		[Fact]
		public void ConstructorBuildsTheConfiguredInterfaces()
		{
			TBoConstructor constructor = Load( CONFIG );

			// Module and interface names come first, then the connection and transaction, both
			// null here.
			ConfiguredTarget target = Assert.IsType<ConfiguredTarget>( constructor.CreateInterface( "crm", "list", null, null ) );
			// The builtin text " 42 " is expected to parse despite its spaces, while the CDATA
			// string keeps its own spaces.
			Assert.Equal( 42, target.Number );
			Assert.Null( target.Nothing );
			Assert.Equal( " keep spaces ", target.Part.Text );

			// a module without the interface falls back to the global one
			ConfiguredPart part = Assert.IsType<ConfiguredPart>( constructor.CreateInterface( "crm", "part", null, null ) );
			Assert.Equal( " keep spaces ", part.Text );
			// A module that is not configured yields null rather than an exception.
			Assert.Null( constructor.CreateInterface( "none", null, null ) );
		}

		[Fact]
		public void ConfigurationIsWrittenAndReadBack()
		{
			// A GUID in the name keeps runs from sharing the file, and the finally block deletes
			// it even when an assert fails.
			string strFile = Path.Combine( Path.GetTempPath(), "boconfig-" + Guid.NewGuid().ToString( "N" ) + ".xml" );
			try
			{
				Load( CONFIG ).SaveTo( strFile );
				TBoConstructor reread = new TBoConstructor();
				reread.LoadFrom( strFile );
				ConfiguredTarget target = (ConfiguredTarget)reread.CreateInterface( "crm", "list", null, null );
				Assert.Equal( 42, target.Number );
				// a value read from CDATA keeps its edge spaces through the file
				Assert.Equal( " keep spaces ", target.Part.Text );
			}
			finally
			{
				File.Delete( strFile );
			}
		}

		[Fact]
		public void ImportsMustBeDefinedAndMustNotLoop()
		{
			// An import that names no defined interface is refused. An interface that imports
			// itself is refused as recursion. Two imports of leaf in one constructor are separate
			// paths, not a loop, so that config loads; leaf's class is never built here.
			Assert.Equal( BoConfigExceptionType.UndefinedImport,
				Refusal( CONFIG.Replace( "<builtin type='String'><![CDATA[ keep spaces ]]></builtin>", "<import type='missing' />" ) ) );
			// part imports itself
			Assert.Equal( BoConfigExceptionType.RecursionImport,
				Refusal( CONFIG.Replace( "<builtin type='String'><![CDATA[ keep spaces ]]></builtin>", "<import type='part' />" ) ) );
			// an import reached twice on separate paths is no loop
			Load( CONFIG.Replace( "<constructor><builtin type='String'>",
				"<constructor><import type='leaf' /><import type='leaf' /><builtin type='String'>" )
				.Replace( "</globalization>", "<interface name='leaf' type='x' assembly='y' /></globalization>" ) );
		}

		[Fact]
		public void MalformedEntriesAreRefusedWithTheirKind()
		{
			// A second module named crm is refused as a duplicate.
			Assert.Equal( BoConfigExceptionType.ReduplicateModule,
				Refusal( CONFIG.Replace( "</appmodule>", "<module name='crm' /></appmodule>" ) ) );
			// A second interface named part in the global section is refused as a duplicate.
			Assert.Equal( BoConfigExceptionType.ReduplicateInterface,
				Refusal( CONFIG.Replace( "</globalization>", "<interface name='part' type='x' assembly='y' /></globalization>" ) ) );
			Assert.Equal( BoConfigExceptionType.InvalidBuiltinValue, Refusal( CONFIG.Replace( " 42 ", "forty-two" ) ) );
			// Since 'int' and 'String' are accepted and 'INT' is refused, builtin type names are
			// not matched regardless of case.
			Assert.Equal( BoConfigExceptionType.InvalidBuiltinType, Refusal( CONFIG.Replace( "type='int'", "type='INT'" ) ) );
			Assert.Equal( BoConfigExceptionType.UnknownParameter, Refusal( CONFIG.Replace( "<null />", "<nothing />" ) ) );
			// An import with no type attribute is refused.
			Assert.Equal( BoConfigExceptionType.InvalidImportType, Refusal( CONFIG.Replace( "<import type='part' />", "<import />" ) ) );
			// An assembly that is only a space counts as invalid.
			Assert.Equal( BoConfigExceptionType.InvalidInterfaceAssembly, Refusal( CONFIG.Replace( "assembly='" + ASSEMBLY + "'>", "assembly=' '>" ) ) );
			// Renaming both globalization tags to global leaves a section the loader does not
			// know.
			Assert.Equal( BoConfigExceptionType.UnknownSection, Refusal( CONFIG.Replace( "globalization>", "global>" ) ) );
		}
	}
}
