/*
 * Builds objects by reflection from an XML configuration held in TBoConfiguration. A caller names
 * either a global interface or a module plus an interface, and the matching definition supplies an
 * assembly, a type name and a constructor parameter list. The object is then created with
 * Activator.CreateInstance. CreateParameters and the two private creators call each other, so
 * nested parameter objects are built first, depth-first, and every object in the tree receives the
 * same connection and transaction. LoadFrom fills the configuration that the lookups search.
 */
using System;
using System.Data.OleDb;
using System.Xml;
using System.Reflection;
using System.IO;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness.Config;


namespace Galnolor.CoBusiness
{
	/// <summary>
	/// Class TBoConstructor
	/// </summary>
	public class TBoConstructor
	{
		private TBoConfiguration		m_Configuration;
		private TCoAssemblyLoader		m_AssemblyLoader;




		/// <summary>
		/// constructor
		/// </summary>
		public TBoConstructor()
		{
			m_Configuration				= new TBoConfiguration();
			m_AssemblyLoader			= new TCoAssemblyLoader(default(TCoAssemblyLoader.AssemblyLoadType));
		}




		/// <summary>
		/// Create RTBC parameters
		/// </summary>
		/// <param name="constructor"></param>
		/// <param name="con"></param>
		/// <param name="trans"></param>
		/// <returns></returns>
		private object[] CreateParameters(TBoConfigConstructor constructor, TCoOleDbConnection con, TCoOleDbTransaction trans)
		{
			object[]	parameters;

			// Two slots are reserved ahead of the configured parameters. A constructor definition
			// with 3 parameters gives an array of 5: con at 0, trans at 1, and the parameters at 2
			// to 4. Every created type therefore needs a constructor whose first two parameters
			// accept the connection and the transaction.
			parameters		= new object[constructor.Count + 2];
			parameters[0]	= con;
			parameters[1]	= trans;
			for(int nIndex = 0; nIndex < constructor.Count; nIndex ++)
			{
				TBoConfigParameter	parameter;

				parameter				= constructor[nIndex];
				switch(parameter.ParameterType)
				{
				case BoConfigParameterType.Builtin:
					TBoConfigBuiltin	builtin;

					builtin					= ((TBoConfigBuiltin)parameter);
					// A builtin parameter carries a type and a literal value, and
					// TBoConfigBuiltinConverter turns the two into an object.
					parameters[2 + nIndex]	= TBoConfigBuiltinConverter.ConvertValue(builtin.Type, builtin.Value);
					break;

				case BoConfigParameterType.Null:
					parameters[2 + nIndex]	= null;
					break;

				case BoConfigParameterType.Import:
					TBoConfigInterface	configInterface;

					// An import parameter names a global interface, which is created recursively
					// with the same connection and transaction.
					configInterface			= m_Configuration.Globalization.FindInterface(parameter.Type);
					parameters[2 + nIndex]	= CreateInterface(configInterface, con, trans);
					break;

				default:
					// Any parameter type other than Builtin, Null and Import is cast to
					// TBoConfigConnect and built as a nested object.
					parameters[2 + nIndex]	= CreateConnect(((TBoConfigConnect)parameter), con, trans);
					break;
				}
			}
			return parameters;
		}

		/// <summary>
		/// Create object by configconnect
		/// </summary>
		/// <param name="configConnect"></param>
		/// <param name="con"></param>
		/// <param name="trans"></param>
		/// <returns></returns>
		private object CreateConnect(TBoConfigConnect configConnect, TCoOleDbConnection con, TCoOleDbTransaction trans)
		{
			Assembly	assembly;
			Exception	exception;

			// When loading fails, the loader reports the cause through the out parameter, and that
			// exception is thrown here.
			assembly	= m_AssemblyLoader.LoadAssembly(configConnect.Assembly, out exception);
			if(assembly == null)
				throw exception;

			Type	connectType;
			connectType			= assembly.GetType(configConnect.Type);
			if(connectType == null)
				throw new TypeLoadException();

			object[]	parameters;
			parameters			= CreateParameters(configConnect.Constructor, con, trans);

			object	connectObject;
			// Activator.CreateInstance picks the public constructor that matches the runtime types
			// of the arguments; a null argument matches any reference-type parameter.
			connectObject		= Activator.CreateInstance(connectType, parameters);
			return connectObject;
		}

		/// <summary>
		/// Create object by configinterface
		/// </summary>
		/// <param name="configInterface"></param>
		/// <param name="con"></param>
		/// <param name="trans"></param>
		/// <returns></returns>
		private object CreateInterface(TBoConfigInterface configInterface, TCoOleDbConnection con, TCoOleDbTransaction trans)
		{
			Assembly	assembly;
			Exception	exception;

			assembly		= m_AssemblyLoader.LoadAssembly(configInterface.Assembly, out exception);
			if(assembly == null)
				throw exception;

			Type		interfaceType;
			interfaceType	= assembly.GetType(configInterface.Type);
			if(interfaceType == null)
				throw new TypeLoadException(configInterface.Type);

			object[]	parameters;
			parameters		= CreateParameters(configInterface.Constructor, con, trans);

			object	interfaceObject;
			interfaceObject			= Activator.CreateInstance(interfaceType, parameters);
			return interfaceObject;
		}




		/// <summary>
		/// enter global interface string representation
		/// </summary>
		/// <param name="strInterface"></param>
		/// <param name="con"></param>
		/// <param name="trans"></param>
		/// <returns></returns>
		public virtual object CreateInterface(string strInterface, TCoOleDbConnection con, TCoOleDbTransaction trans)
		{
			TBoConfigInterface	configInterface;
			
			// Returns null rather than throwing when the global name is unknown.
			configInterface		= m_Configuration.Globalization.FindInterface(strInterface);
			if(configInterface == null)
				return null;
			return CreateInterface(configInterface, con, trans);
		}

		/// <summary>
		/// enter module interface string representation
		/// </summary>
		/// <param name="strModule"></param>
		/// <param name="strInterface"></param>
		/// <param name="con"></param>
		/// <param name="trans"></param>
		/// <returns></returns>
		public virtual object CreateInterface(string strModule, string strInterface, TCoOleDbConnection con, TCoOleDbTransaction trans)
		{
			TBoConfigInterface	configInterface;
			
			// A module-specific definition takes precedence. If the module has none, the lookup
			// falls back to the global interface of the same name, which may return null.
			configInterface		= m_Configuration.AppModule.FindInterface(strModule, strInterface);
			if(configInterface == null)
				return CreateInterface(strInterface, con, trans);
			return CreateInterface(configInterface, con, trans);
		}




		/// <summary>
		/// Load configuration from file
		/// </summary>
		/// <param name="strFile"></param>
		public virtual void LoadFrom(string strFile)
		{
			XmlDocument	document	= new XmlDocument();
			// With no resolver set, XmlDocument does not fetch external DTDs or entities that the
			// file references.
			document.XmlResolver	= null;
			document.Load(strFile);

			m_Configuration.LoadFrom(document);
		}

		/// <summary>
		/// Load configuration from stream
		/// </summary>
		/// <param name="stream"></param>
		public virtual void LoadFrom(Stream stream)
		{
			XmlDocument	document	= new XmlDocument();
			document.XmlResolver	= null;
			document.Load(stream);

			m_Configuration.LoadFrom(document);
		}

		/// <summary>
		/// Save configuration to file
		/// </summary>
		/// <param name="strFile"></param>
		public virtual void SaveTo(string strFile)
		{
			// Each save builds a new document, so the output holds only what the configuration
			// writes.
			XmlDocument	document	= new XmlDocument();
			
			m_Configuration.SaveTo(document);
			document.Save(strFile);
		}

		/// <summary>
		/// Save configuration to stream
		/// </summary>
		/// <param name="stream"></param>
		public virtual void SaveTo(Stream stream)
		{
			XmlDocument	document	= new XmlDocument();
			
			m_Configuration.SaveTo(document);
			document.Save(stream);
		}
	}
}
