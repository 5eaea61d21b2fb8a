using System;
using System.IO;
using System.Reflection;

namespace Galnolor.CoCommon
{
	/// <summary>
	/// Loads an assembly named in a configuration: by its name (the default) or from a file path.
	/// A name that is not loaded by name is looked for as a file beside the program (name, or
	/// name + ".dll"/".exe").
	/// </summary>
	public class TCoAssemblyLoader
	{
		public enum AssemblyLoadType
		{
			ByName = 0,
			ByFile = 1
		}

		private AssemblyLoadType m_LoadType;

		public TCoAssemblyLoader( AssemblyLoadType loadType )
		{
			m_LoadType = loadType;
		}

		/// <summary>The assembly, or null with the reason in exception.</summary>
		public Assembly LoadAssembly( string strAssembly, out Exception exception )
		{
			exception = null;
			if( string.IsNullOrEmpty( strAssembly ) )
			{
				exception = new ArgumentException( "strAssembly" );
				return null;
			}
			if( m_LoadType == AssemblyLoadType.ByName )
			{
				try
				{
					return Assembly.Load( strAssembly );
				}
				catch( Exception e )
				{
					exception = e;
				}
			}
			string strBase = AppDomain.CurrentDomain.BaseDirectory;
			string[] candidates = { strAssembly, Path.Combine( strBase, strAssembly ), Path.Combine( strBase, strAssembly + ".dll" ), Path.Combine( strBase, strAssembly + ".exe" ) };
			foreach( string strPath in candidates )
			{
				try
				{
					if( !File.Exists( strPath ) ) continue;
					exception = null;
					return Assembly.LoadFrom( strPath );
				}
				catch( Exception e )
				{
					exception = e;
				}
			}
			if( exception == null ) exception = new FileNotFoundException( strAssembly );
			return null;
		}
	}
}
