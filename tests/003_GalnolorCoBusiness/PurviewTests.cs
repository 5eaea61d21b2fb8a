/*
 * Tests TBoPurviewConfiguration, which reads a define section of classes holding items and nested
 * subsets, and a grant section with default and super allow lists. One test loads, saves and
 * reloads the sample and checks that a second save gives the same XML. The other test changes the
 * sample in one place at a time and checks which BoPurviewExceptionType the load refuses it with.
 */
using System;
using System.Xml;
using Galnolor.CoBusiness.Purview;
using Xunit;

namespace Enterprise.Tests.CoBusiness
{
	public class PurviewTests
	{
		private const string PURVIEW =
			"<configuration>" +
			"<define>" +
			"<class code='SYS' name='System'>" +
			"<item code='user.read' name='Read users' />" +
			"<!-- a comment is skipped -->" +
			"<subset code='user.admin' name='Manage users'>" +
			"<item code='user.write' name='Write users' />" +
			"</subset>" +
			"</class>" +
			"<class code='DOC' name='Documents'><item code='doc.read' name='Read documents' /></class>" +
			"</define>" +
			"<grant>" +
			"<default><allow item='user.read' /><allow item='doc.read' /></default>" +
			"<super><allow item='user.write' /></super>" +
			"</grant>" +
			"</configuration>";

		private static TBoPurviewConfiguration Load( string strXml )
		{
			XmlDocument document = new XmlDocument();
			document.LoadXml( strXml );
			TBoPurviewConfiguration configuration = new TBoPurviewConfiguration();
			configuration.LoadFrom( document );
			return configuration;
		}

		/// <summary>
		/// Returns the exception type of a load that must throw. If the XML loads without error,
		/// Assert.Throws fails the test.
		/// </summary>
		private static BoPurviewExceptionType Refusal( string strXml )
		{
			return Assert.Throws<TBoPurviewException>( () => Load( strXml ) ).ExceptionType;
		}

		[Fact]
		public void PurviewConfigurationIsReadAndWrittenBack()
		{
			TBoPurviewConfiguration configuration = Load( PURVIEW );
			Assert.Equal( 2, configuration.Define.Count );
			TBoPurviewClass system = configuration.Define[ 0 ];
			Assert.Equal( "SYS", system.Code );
			// The XML comment between the item and the subset is not counted, so SYS holds 2
			// entries.
			Assert.Equal( 2, system.Count );
			TBoPurviewSubset subset = Assert.IsType<TBoPurviewSubset>( system[ 1 ] );
			Assert.Equal( "user.admin", subset.Code );
			Assert.Equal( "user.write", subset[ 0 ].Code );
			// Both allow entries under default are kept, in document order.
			Assert.Equal( 2, configuration.Grant.Default.Count );
			Assert.Equal( "user.write", configuration.Grant.Super[ 0 ].Item );

			XmlDocument saved = new XmlDocument();
			configuration.SaveTo( saved );
			TBoPurviewConfiguration reread = Load( saved.OuterXml );
			Assert.Equal( "Manage users", ( (TBoPurviewSubset)reread.Define[ 0 ][ 1 ] ).Name );
			Assert.Equal( "Write users", ( (TBoPurviewSubset)reread.Define[ 0 ][ 1 ] )[ 0 ].Name );
			Assert.Equal( "doc.read", reread.Grant.Default[ 1 ].Item );
			// Saving the reread configuration gives the same XML as the first save, so a save and
			// load round trip is stable.
			Assert.Equal( saved.OuterXml, Save( reread ) );
		}

		private static string Save( TBoPurviewConfiguration configuration )
		{
			XmlDocument document = new XmlDocument();
			configuration.SaveTo( document );
			return document.OuterXml;
		}

		[Fact]
		public void CodesAreUniqueAcrossNestingAndGrantsNameDefinedItemsOnce()
		{
			// an entry code inside a subset may not repeat one outside it
			Assert.Equal( BoPurviewExceptionType.ReduplicateEntryCode,
				Refusal( PURVIEW.Replace( "code='user.write'", "code='user.read'" ) ) );
			// Two classes with the code SYS are refused.
			Assert.Equal( BoPurviewExceptionType.ReduplicateClassCode,
				Refusal( PURVIEW.Replace( "code='DOC'", "code='SYS'" ) ) );
			// An allow item that names no defined entry gives UndefineAllowItem. The same item
			// allowed twice under default gives ReduplicateAllowItem.
			Assert.Equal( BoPurviewExceptionType.UndefineAllowItem,
				Refusal( PURVIEW.Replace( "<allow item='user.write' />", "<allow item='user.delete' />" ) ) );
			Assert.Equal( BoPurviewExceptionType.ReduplicateAllowItem,
				Refusal( PURVIEW.Replace( "<allow item='doc.read' />", "<allow item='user.read' />" ) ) );
			// A code of 33 characters is refused as too long, and a name of only spaces is refused
			// as invalid.
			Assert.Equal( BoPurviewExceptionType.TooLongEntryCode,
				Refusal( PURVIEW.Replace( "code='user.admin'", "code='" + new string( 'a', 33 ) + "'" ) ) );
			Assert.Equal( BoPurviewExceptionType.InvalidEntryName,
				Refusal( PURVIEW.Replace( "name='Manage users'", "name='  '" ) ) );
			// Both the opening and the closing tag are renamed, so the XML stays well formed and
			// the error comes from the purview reader.
			Assert.Equal( BoPurviewExceptionType.UnknownClass,
				Refusal( PURVIEW.Replace( "<class code='DOC'", "<group code='DOC'" ).Replace( "Read documents' /></class>", "Read documents' /></group>" ) ) );
			// A document whose root is not configuration gives InvalidRoot.
			Assert.Equal( BoPurviewExceptionType.InvalidRoot, Refusal( "<purview />" ) );
		}
	}
}
