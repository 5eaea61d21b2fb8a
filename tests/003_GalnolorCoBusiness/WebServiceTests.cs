/*
 * Tests TBoWsExchange and TBoWebService against CalculatorService, a small SOAP server on a free
 * loopback port. The server answers a WSDL request with a service description and any other
 * request with the sum of two numbers. The exchange builds its URL from scheme, address and page,
 * the web service side reads the WSDL, and CallMethod sends a document/literal Add call whose
 * reply is cast to int. The server runs on a background thread until Dispose closes its listener.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using Galnolor.CoBusiness.WebService;
using Xunit;

namespace Enterprise.Tests.CoBusiness
{
	/// <summary>An exchange with a SOAP web service class, the way TBoWsExchange is meant to be derived.</summary>
	public class CalculatorExchange : TBoWsExchange
	{
		/// <summary>
		/// Combines the address with the Http scheme and the page path into WebServiceUrl.
		/// Calculator names the service in the WSDL.
		/// </summary>
		public CalculatorExchange( string strAddress )
			: base( BoWsScheme.Http, strAddress, "/ws/Calculator.asmx", "Calculator" )
		{
		}

		public int Add( int a, int b )
		{
			// Passes the arguments in the order a, b and unboxes the reply to int.
			return (int)CallMethod( "Add", new object[] { a, b } );
		}
	}

	/// <summary>
	/// Test helper: a small SOAP web service (document/literal) with one method, Add, that serves
	/// its WSDL for "?wsdl" and adds the two numbers it is sent.
	/// </summary>
	public class CalculatorService : IDisposable
	{
		/// <summary>
		/// The namespace of the request and response elements and the WSDL target. Answer looks up
		/// a and b under it, so a request in another namespace finds no nodes.
		/// </summary>
		private const string NS = "http://tempuri.org/";
		private readonly HttpListener m_Listener = new HttpListener();
		public readonly int Port;

		public CalculatorService()
		{
			// Picks a free port by opening a TcpListener on port 0, reading the port the system
			// gave it and closing it; the HttpListener then takes that port.
			TcpListener probe = new TcpListener( IPAddress.Loopback, 0 );
			probe.Start();
			Port = ( (IPEndPoint)probe.LocalEndpoint ).Port;
			probe.Stop();
			m_Listener.Prefixes.Add( "http://127.0.0.1:" + Port + "/" );
			m_Listener.Start();
			// A background thread lets a test run end even while the loop is blocked in
			// GetContext.
			new Thread( Serve ) { IsBackground = true }.Start();
		}

		public void Dispose()
		{
			// Closing the listener makes the blocked GetContext throw, which ends the Serve loop.
			m_Listener.Close();
		}

		private void Serve()
		{
			// Answers requests one at a time on this thread. A ?wsdl query in any letter case gets
			// the description, and anything else is parsed as an Add call. The body is sent as
			// UTF-8 with its length set, and any exception, including the one caused by closing
			// the listener, ends the loop quietly.
			try
			{
				while( true )
				{
					HttpListenerContext context = m_Listener.GetContext();
					string text = context.Request.Url.Query.Equals( "?wsdl", StringComparison.OrdinalIgnoreCase ) ? Wsdl() : Answer( context );
					byte[] body = Encoding.UTF8.GetBytes( text );
					context.Response.ContentType = "text/xml; charset=utf-8";
					context.Response.ContentLength64 = body.Length;
					context.Response.OutputStream.Write( body, 0, body.Length );
					context.Response.OutputStream.Close();
				}
			}
			catch( Exception )
			{
			}
		}

		/// <summary>
		/// Loads the SOAP request body and reads a and b by XPath in the NS namespace. For 2 and 3
		/// it returns an AddResponse envelope with AddResult 5.
		/// </summary>
		private static string Answer( HttpListenerContext context )
		{
			XmlDocument request = new XmlDocument();
			request.Load( context.Request.InputStream );
			XmlNamespaceManager names = new XmlNamespaceManager( request.NameTable );
			names.AddNamespace( "t", NS );
			int a = int.Parse( request.SelectSingleNode( "//t:Add/t:a", names ).InnerText );
			int b = int.Parse( request.SelectSingleNode( "//t:Add/t:b", names ).InnerText );
			return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
				"<AddResponse xmlns=\"" + NS + "\"><AddResult>" + ( a + b ) + "</AddResult></AddResponse></soap:Body></soap:Envelope>";
		}

		/// <summary>
		/// Describes one operation, Add, with int parts a and b and a result AddResult, in document
		/// style with a literal body. Its soap address points at the listener's port, so calls made
		/// from the description come back to this server.
		/// </summary>
		private string Wsdl()
		{
			return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
				"<wsdl:definitions xmlns:soap=\"http://schemas.xmlsoap.org/wsdl/soap/\" xmlns:tns=\"" + NS + "\" xmlns:s=\"http://www.w3.org/2001/XMLSchema\" xmlns:wsdl=\"http://schemas.xmlsoap.org/wsdl/\" targetNamespace=\"" + NS + "\">" +
				"<wsdl:types><s:schema elementFormDefault=\"qualified\" targetNamespace=\"" + NS + "\">" +
				"<s:element name=\"Add\"><s:complexType><s:sequence><s:element minOccurs=\"1\" maxOccurs=\"1\" name=\"a\" type=\"s:int\" /><s:element minOccurs=\"1\" maxOccurs=\"1\" name=\"b\" type=\"s:int\" /></s:sequence></s:complexType></s:element>" +
				"<s:element name=\"AddResponse\"><s:complexType><s:sequence><s:element minOccurs=\"1\" maxOccurs=\"1\" name=\"AddResult\" type=\"s:int\" /></s:sequence></s:complexType></s:element>" +
				"</s:schema></wsdl:types>" +
				"<wsdl:message name=\"AddSoapIn\"><wsdl:part name=\"parameters\" element=\"tns:Add\" /></wsdl:message>" +
				"<wsdl:message name=\"AddSoapOut\"><wsdl:part name=\"parameters\" element=\"tns:AddResponse\" /></wsdl:message>" +
				"<wsdl:portType name=\"CalculatorSoap\"><wsdl:operation name=\"Add\"><wsdl:input message=\"tns:AddSoapIn\" /><wsdl:output message=\"tns:AddSoapOut\" /></wsdl:operation></wsdl:portType>" +
				"<wsdl:binding name=\"CalculatorSoap\" type=\"tns:CalculatorSoap\"><soap:binding transport=\"http://schemas.xmlsoap.org/soap/http\" />" +
				"<wsdl:operation name=\"Add\"><soap:operation soapAction=\"" + NS + "Add\" style=\"document\" /><wsdl:input><soap:body use=\"literal\" /></wsdl:input><wsdl:output><soap:body use=\"literal\" /></wsdl:output></wsdl:operation></wsdl:binding>" +
				"<wsdl:service name=\"Calculator\"><wsdl:port name=\"CalculatorSoap\" binding=\"tns:CalculatorSoap\"><soap:address location=\"http://127.0.0.1:" + Port + "/ws/Calculator.asmx\" /></wsdl:port></wsdl:service>" +
				"</wsdl:definitions>";
		}
	}

	public class WebServiceTests
	{
		[Fact]
		public void WebServiceMethodIsCalledThroughTheImportedDescription()
		{
			using( CalculatorService service = new CalculatorService() )
			{
				CalculatorExchange exchange = new CalculatorExchange( "127.0.0.1:" + service.Port );
				// The URL is the scheme, address and page joined together.
				Assert.Equal( "http://127.0.0.1:" + service.Port + "/ws/Calculator.asmx", exchange.WebServiceUrl );
				Assert.Equal( 5, exchange.Add( 2, 3 ) );
				// the compiled proxy is kept for the address
				Assert.Equal( -4, exchange.Add( 7, -11 ) );

				// The WSDL URL still matches with an upper-case query, and the class and method
				// names are trimmed.
				TBoWebService direct = new TBoWebService( exchange.WebServiceUrl + "?WSDL", " Calculator " );
				Assert.Equal( 42, direct.CallMethod( " Add ", new object[] { 40, 2 } ) );
				// An address made only of spaces is refused by the exchange constructor.
				Assert.Throws<ArgumentException>( () => new CalculatorExchange( "  " ) );
			}
		}
	}
}
