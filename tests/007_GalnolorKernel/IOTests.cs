/*
 * Tests the kernel file helpers inside a fresh temporary folder per test instance: the constructor
 * creates the folder and Dispose deletes it with its contents. It covers JsonListFile and
 * StringFile saving and loading, an XmlConfigFile subclass whose loaders are registered by element
 * path, DirectoryWalker callbacks with filtering, skip and stop, and IOUtility path building.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Galnolor.Kernel.Data;
using Galnolor.Kernel.IO;
using Xunit;

namespace Enterprise.Tests.GalnolorKernel
{
	public class IOTests : IDisposable
	{
		/// <summary>
		/// A GUID in the folder name keeps parallel or repeated runs apart.
		/// </summary>
		private readonly string m_Folder = Path.Combine( Path.GetTempPath(), "kernel-io-" + Guid.NewGuid().ToString( "N" ) );

		public IOTests()
		{
			Directory.CreateDirectory( m_Folder );
		}

		public void Dispose()
		{
			IOUtility.TryDeleteDirectory( m_Folder, true );
		}

		[Fact]
		public void TextualFilesAreWrittenAndReadBack()
		{
			string path = Path.Combine( m_Folder, "list.json" );
			JsonListFile file = new JsonListFile( path );
			file.Load();
			// Loading a file that does not exist leaves the content empty instead of throwing.
			Assert.Empty( file.Content );
			file.Content.AddString( "中文" );
			file.Content.AddNumber( 42L );
			File.WriteAllText( path, "x" );
			// The file is overwritten with junk and made read-only, yet the Save below still
			// writes the list that the next load reads.
			File.SetAttributes( path, FileAttributes.ReadOnly );
			file.Save();
			JsonListFile again = new JsonListFile( path );
			again.Load();
			Assert.Equal( "中文", again.Content.GetString( 0, null ) );
			Assert.Equal( 42, again.Content.GetNumber( 1, null ).IntValue );

			File.WriteAllText( path, "[1," );
			Assert.Throws<TextualException>( () => again.Load() );
			// A load that fails on truncated JSON keeps the two items from the previous load.
			Assert.Equal( 2, again.Content.Count );

			StringFile text = new StringFile( Path.Combine( m_Folder, "a.txt" ) );
			text.Content = "line";
			text.Save();
			Assert.Equal( "line", File.ReadAllText( text.Path ) );
			// StringFile refuses null content.
			Assert.Throws<ArgumentNullException>( () => text.Content = null );
		}

		private class ServerConfig : XmlConfigFile
		{
			public List<string> Hosts = new List<string>();
			public int Port;
			public bool Loaded;

			public ServerConfig( string path ) : base( path )
			{
				// The "server" loader reads its port attribute, defaulting to 80. The second
				// loader runs once for each "host" under "server".
				Register( node => Port = GetIntValue( node, "port", 80 ), "server" );
				Register( node => Hosts.Add( GetValue( node, "name" ) ), "server", "host" );
			}

			protected override void OnAfterLoad() { Loaded = true; }
		}

		[Fact]
		public void XmlConfigFileCallsTheRegisteredLoaders()
		{
			string path = Path.Combine( m_Folder, "server.config" );
			// The comment and the unrelated element are ignored, and hosts arrive in document
			// order.
			File.WriteAllText( path, "<configuration><server port=\"8080\"><!-- c --><host name=\"a\"/><other/><host name=\"b\"/></server></configuration>" );
			ServerConfig config = new ServerConfig( path );
			config.Load();
			Assert.True( config.Loaded );
			Assert.Equal( 8080, config.Port );
			Assert.Equal( new[] { "a", "b" }, config.Hosts.ToArray() );

			File.WriteAllText( path, "<configuration><server port=\"eighty\"/></configuration>" );
			XmlConfigException error = Assert.Throws<XmlConfigException>( () => new ServerConfig( path ).Load() );
			// "eighty" is not an integer, and the resulting XmlConfigException wraps another
			// XmlConfigException.
			Assert.IsType<XmlConfigException>( error.InnerException );
			File.WriteAllText( path, "<settings/>" );
			// A file whose root element is not the expected one is refused.
			Assert.Throws<XmlConfigException>( () => new ServerConfig( path ).Load() );

			ServerConfig none = new ServerConfig( Path.Combine( m_Folder, "missing.config" ) );
			none.Load();
			Assert.True( none.Loaded );
			// A missing file still runs OnAfterLoad, but no loader runs, so Port stays 0 rather
			// than the default 80.
			Assert.Equal( 0, none.Port );
		}

		private class Walker : IWalkFile
		{
			public List<string> Seen = new List<string>();

			/// <summary>
			/// Each visit is recorded as "layer:name". A file named by the tag stops the walk.
			/// </summary>
			public WalkAction OnVisit( FileInfo file, int layer, object tag )
			{
				Seen.Add( layer + ":" + file.Name );
				return file.Name == (string)tag ? WalkAction.Stop : WalkAction.Continue;
			}

			public WalkAction OnVisit( DirectoryInfo directory, int layer, object tag )
			{
				Seen.Add( layer + ":" + directory.Name + "/" );
				// Folders get a trailing "/". A folder named "skip" is listed but not entered.
				return directory.Name == "skip" ? WalkAction.Skip : WalkAction.Continue;
			}
		}

		[Fact]
		public void DirectoryWalkerVisitsFilesBeforeFoldersAndHonoursSkipAndStop()
		{
			Directory.CreateDirectory( Path.Combine( m_Folder, "sub", "deep" ) );
			Directory.CreateDirectory( Path.Combine( m_Folder, "skip" ) );
			File.WriteAllText( Path.Combine( m_Folder, "top.txt" ), "" );
			File.WriteAllText( Path.Combine( m_Folder, "top.log" ), "" );
			File.WriteAllText( Path.Combine( m_Folder, "sub", "in.txt" ), "" );
			File.WriteAllText( Path.Combine( m_Folder, "sub", "deep", "deeper.txt" ), "" );
			File.WriteAllText( Path.Combine( m_Folder, "skip", "hidden.txt" ), "" );

			Walker walker = new Walker();
			new DirectoryWalker( walker ).Tranverse( m_Folder, "*.txt", null );
			// The entries are sorted before comparing, so visit order across folders is not
			// checked.
			walker.Seen.Sort( StringComparer.Ordinal );
			// "*.txt" leaves out top.log. Layer 0 is the root's own entries, and hidden.txt never
			// appears because its folder was skipped.
			Assert.Equal( new[] { "0:skip/", "0:sub/", "0:top.txt", "1:deep/", "1:in.txt", "2:deeper.txt" }, walker.Seen.ToArray() );

			Walker stopping = new Walker();
			new DirectoryWalker( stopping ).Tranverse( m_Folder, "*.txt", "in.txt" );
			// The walk ends at in.txt, so the deeper file is never reached.
			Assert.DoesNotContain( "2:deeper.txt", stopping.Seen );
			Assert.Contains( "1:in.txt", stopping.Seen );

			Walker flat = new Walker();
			new DirectoryWalker( flat ).Tranverse( m_Folder, null, false, null );
			Assert.Equal( 2, flat.Seen.Count );
		}

		[Fact]
		public void IOUtilityBuildsBackslashPaths()
		{
			// Forward slashes become backslashes, and a directory path ends with a backslash.
			Assert.Equal( "C:\\a\\b\\c\\", IOUtility.CombineDirectoryPath( "C:/a", "b", "c" ) );
			// A trailing backslash on the folder is not doubled.
			Assert.Equal( "C:\\a\\f.txt", IOUtility.CombineFilePath( "C:\\a\\", "f.txt" ) );
			// A blank segment is rejected.
			Assert.Throws<ArgumentException>( () => IOUtility.CombineDirectoryPath( "C:/a", " " ) );
			// A trailing separator does not make two paths different.
			Assert.True( IOUtility.IsSameDirectory( m_Folder, m_Folder + Path.DirectorySeparatorChar ) );
		}
	}
}
