/*
 * Calls SOAP web services by URL without a prebuilt proxy. The service's WSDL is downloaded and
 * turned into C# client proxy code, which is compiled in memory; the generated class is then
 * created and its method invoked through reflection. Compiled assemblies are cached per revised
 * URL in a static sorted list guarded by a reader-writer lock, so a URL is normally compiled once
 * until ResetCache clears the list. Each compile gets its own namespace, which InvokeMethod puts
 * before the class name to find the proxy type.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Collections.Generic;
using System.Web.Services.Description;
using System.CodeDom;
using System.CodeDom.Compiler;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForThread;

namespace Galnolor.CoBusiness.WebService
{
//  Web服务
	public class TBoWebService
	{
		//服务程序集加载器读写锁
		private static TCoRwLock m_rwLock;
		/// <summary>
		/// Keyed by the URL after ReviseUrl, so every entry point revises the URL before looking it
		/// up.
		/// </summary>
		private static SortedList<string, TWsAssembly> m_WsAssemblys;

		//成员变量
		private string m_strServiceUrl;
		private string m_strClassName;

		static TBoWebService()
		{
			m_rwLock = new TCoRwLock();
			m_WsAssemblys = new SortedList<string, TWsAssembly>();
		}

		//构造方法
		public TBoWebService(string strServiceUrl, string strClassName)
		{
			// The URL is revised once here, so the instance CallMethod passes it on unchanged.
			m_strServiceUrl = ReviseUrl(strServiceUrl);
			m_strClassName = TCoStringAffair.TrimString(strClassName);
		}

		//修正URL
		private static string ReviseUrl(string strServiceUrl)
		{
			strServiceUrl = TCoStringAffair.TrimString(strServiceUrl);
			// A URL already ending in ?wsdl, in any letter case, is kept as it is; any other URL
			// gets ?wsdl appended.
			if (!strServiceUrl.EndsWith("?wsdl", StringComparison.OrdinalIgnoreCase))
				strServiceUrl += "?wsdl";
			return strServiceUrl;
		}

		//获取新的命名空间
		private static string GetNamespace()
		{
			// A fresh suffix for each compile keeps the generated type names of different services
			// apart.
			return "Galnolor.CoBusiness.WebService.ws" + 
				TCoStringAffair.GetUniqueId();
		}

		//编译为程序集
		private static Assembly CompileAssembly(string strServiceUrl, string strNamespace)
		{
			//网页连接
			WebClient client = new WebClient();
			Stream stream = client.OpenRead(strServiceUrl);

			//得到服务描述
			ServiceDescription description = ServiceDescription.Read(stream);
			stream.Close();
			ServiceDescriptionImporter appImporter = new ServiceDescriptionImporter();
			// A client-style SOAP import generates proxy classes derived from
			// SoapHttpClientProtocol, which InvokeMethod casts to when disposing.
			appImporter.ProtocolName = "soap";
			appImporter.Style = ServiceDescriptionImportStyle.Client;
			appImporter.AddServiceDescription(description, null, null);
			
			//写编码单元
			CodeNamespace proxyNamespace = new CodeNamespace(strNamespace);
			CodeCompileUnit proxyUnit = new CodeCompileUnit();
			proxyUnit.Namespaces.Add(proxyNamespace);
			appImporter.Import(proxyNamespace, proxyUnit);
			
			//编译为程序集
			CompilerParameters compileParams = new CompilerParameters();
			compileParams.GenerateExecutable = false;
			// The proxy is compiled to memory only, against the framework assemblies listed below;
			// any compile error is thrown with all error texts joined.
			compileParams.GenerateInMemory = true;
			compileParams.ReferencedAssemblies.Add("System.dll");
			compileParams.ReferencedAssemblies.Add("System.Data.dll");
			compileParams.ReferencedAssemblies.Add("System.Xml.dll");
			compileParams.ReferencedAssemblies.Add("System.Web.Services.dll");
			CodeCompileUnit[] units = new CodeCompileUnit[] { proxyUnit };
			CompilerResults results = CodeDomProvider.
				CreateProvider("C#").CompileAssemblyFromDom(compileParams, units);
			//如果编译有错误则返回失败
			if (results.Errors.HasErrors)
				throw(new Exception(results.Errors.ToString()));
			
			//返回编译生成的程序集
			return results.CompiledAssembly;
		}

		//引用程序集，如果是第一次调用则需编译。
		private static TWsAssembly ReferenceAssembly(string strServiceUrl)
		{
			// The lookup holds only the read lock, and compiling runs outside any lock. Two
			// threads missing the same URL may therefore both compile, and the later write
			// replaces the earlier entry.
			m_rwLock.BeginRead(-1);
			TWsAssembly wsAssembly = (m_WsAssemblys.ContainsKey(strServiceUrl) ?
				m_WsAssemblys[strServiceUrl] : null);
			m_rwLock.EndRead();
			
			if (wsAssembly == null)
			{
				//获取新的命名空间
				string strNamespace = GetNamespace();
				
				//编译指定Url服务为程序集
				Assembly servAssembly = CompileAssembly(strServiceUrl, strNamespace);

				//加入程序集数组
				if (servAssembly != null)
				{	
					wsAssembly = new TWsAssembly(strNamespace, servAssembly);
					m_rwLock.BeginWrite(-1);
					m_WsAssemblys[strServiceUrl] = wsAssembly;
					m_rwLock.EndWrite();
				}
			}
			
			//返回在内存中编译生成的程序集
			return wsAssembly;
		}
		
		//调用方法
		private static Object InvokeMethod(string strServiceUrl, 
			string strClassName, string strMethodName, Object[] parameters)
		{
			//得到WebService的Assembly
			TWsAssembly wsAssembly = ReferenceAssembly(strServiceUrl);
			
			//得到类定义的类型
			Type classType = wsAssembly.Assembly.GetType(wsAssembly.Namespace + "." + strClassName, true);
			// The proxy type is named by that compile's namespace, a dot and the class name as
			// given. GetMethod below looks up a public method by name alone.
			if (classType == null)
				throw new Exception("Type not found.");
			
			//得到方法定义的方法
			MethodInfo methodInfo = classType.GetMethod(strMethodName);
			if (methodInfo == null)
				throw new Exception("Method not found.");

			//得到类的实例
			Object classInstance = Activator.CreateInstance(classType);
			if (classInstance == null)
				throw new Exception("Instance cannot create.");

			//调用方法
			Object method_return = null;
			try
			{
				// The proxy instance is disposed in finally whether the call returns or throws, so
				// each call uses a new instance.
				method_return = methodInfo.Invoke(classInstance, parameters);
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{
				//INSTANCE DISPOSE
				((SoapHttpClientProtocol)classInstance).Dispose();
			}
			
			//返回方法调用的结果
			return (method_return);
		}

		//导入指定的Web服务
		public static void ImportWebService(string strServiceUrl)
		{
			// Compiles and caches the proxy ahead of the first call; it returns nothing and throws
			// whatever compiling throws.
			ReferenceAssembly(ReviseUrl(strServiceUrl));
		}

		//调用指定的Web服务方法
		public static Object CallMethod(string strServiceUrl, 
			string strClassName, string strMethodName, Object[] parameters)
		{
			// This is the same normalising as the constructor, so static and instance calls share
			// cache entries.
			strServiceUrl = ReviseUrl(strServiceUrl);
			strClassName = TCoStringAffair.TrimString(strClassName);
			strMethodName = TCoStringAffair.TrimString(strMethodName);

			return (InvokeMethod(strServiceUrl, strClassName, strMethodName, parameters));
		}

		//调用指定的Web服务方法
		public Object CallMethod(string strMethodName, Object[] parameters)
		{
			return (InvokeMethod(m_strServiceUrl, m_strClassName, 
				TCoStringAffair.TrimString(strMethodName), parameters));
		}

		public static void ResetCache()
		{
			// Only the cache list is cleared; assemblies already compiled stay loaded, and the
			// next call for a URL compiles again under a new namespace.
			m_rwLock.BeginWrite(-1);
			m_WsAssemblys.Clear();
			m_rwLock.EndWrite();
		}
		
		//类型定义-服务程序集
		private class TWsAssembly
		{
			//成员变量
			private string m_strNamespace;
			private Assembly m_Assembly;
			
			//构造方法
			internal TWsAssembly(string strNamespace, Assembly assembly)
			{
				// Pairs a compiled proxy assembly with the namespace its types were generated in,
				// which is needed to build full type names.
				m_strNamespace = strNamespace;
				m_Assembly = assembly;
			}
			
			//命名空间
			internal string Namespace
			{
				get { return (m_strNamespace); }
			}
			//程序集
			internal Assembly Assembly
			{
				get { return (m_Assembly); }
			}
		}
	}
}
