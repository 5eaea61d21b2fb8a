/*
 * Loads a configuration XML document into two sections, a module list and a global interface list,
 * checks them, and can write them back out. LoadFrom empties both sections and hands each root
 * child to the loader of the section it names. Only after the whole document is read does it run
 * three checks: module names are unique and so are interface names within each module; global
 * interface names are unique; and import chains among global interfaces resolve and never loop.
 * The import check walks constructors recursively, and CheckImportInterface and
 * CheckImportConstructor share one name stack. SaveTo builds the same two sections under a new
 * root element.
 */
using System;
using System.Collections.Specialized;

using ForStructure = Galnolor.CoCommon.ForStructure;

namespace Galnolor.CoBusiness.Config
{
  [Serializable()]
  public class TBoConfiguration : IBoXmlResource
  {
    #region attribute

    /// <summary>
    /// Both sections are created once in the constructor and are only cleared and refilled
    /// afterwards, so AppModule and Globalization return the same objects across loads.
    /// </summary>
    private TBoConfigAppModule              m_AppModule;
    private TBoConfigGlobalization          m_Globalization;

    #endregion //attribute

    #region constructor

    /// <summary>
    /// Create an instance of the TConfiguration.
    /// </summary>
    public TBoConfiguration()
    {
      m_AppModule    = new TBoConfigAppModule();
      m_Globalization = new TBoConfigGlobalization();
    }

    #endregion //constructor

    #region property

    /// <summary>
    /// Access the MODULES's Definition.
    /// </summary>
    public virtual TBoConfigAppModule AppModule
    {
      get
      { 
        return m_AppModule;
      }
    }

    /// <summary>
    /// Access the INTERFACE's Definition.
    /// </summary>
    public virtual TBoConfigGlobalization Globalization
    {
      get
      { 
        return m_Globalization;
      }
    }

    #endregion //property

    #region private

    /// <summary>
    /// Names are compared with ordinary case-sensitive string equality, so "Orders" and "orders"
    /// both pass. The first repeat throws and names it: for the names A, B, A it throws at index 2
    /// with "A".
    /// </summary>
    private void CheckInterfaces( TBoConfigInterfaces configInterfaces )
    {
      StringCollection scNames;
      int              iIndex;
      TBoConfigInterface ConfigInterface;

      scNames = new StringCollection();
      
      // check for duplicate of Interface's Name.
      for ( iIndex=0; iIndex<configInterfaces.Count; iIndex++ )
      {
        ConfigInterface = configInterfaces[iIndex];

        if ( scNames.IndexOf( ConfigInterface.Name )!=-1 )
          throw new TBoConfigException( BoConfigExceptionType.ReduplicateInterface, ConfigInterface.Name );

        scNames.Add( ConfigInterface.Name );
      }
    }

    private void CheckModules( TBoConfigModules configModules )
    {
      StringCollection scNames;
      int              iIndex;
      TBoConfigModule  ConfigModule;
        
      scNames = new StringCollection();
      
      // check for duplicate of Module's Name.
      for ( iIndex=0; iIndex<configModules.Count; iIndex++ )
      {
        ConfigModule = configModules[iIndex];

        if ( scNames.IndexOf( ConfigModule.Name )!=-1 )
          throw new TBoConfigException( BoConfigExceptionType.ReduplicateModule, ConfigModule.Name );

        scNames.Add( ConfigModule.Name );

        // Each module is passed as its own interface list, so interface names must be unique only
        // within one module; the same name may appear in two modules.
        CheckInterfaces( ConfigModule );
      }
    }

    /// <summary>
    /// Only Import and Connect parameters are examined, and all other types are skipped. An Import
    /// parameter is looked up by its Type in the global interface list alone, and a miss throws
    /// UndefinedImport. A Connect parameter recurses into its nested constructor with the same
    /// stack and pushes nothing, because a connect is not a named interface.
    /// </summary>
    private void CheckImportConstructor( TBoConfigConstructor configConstructor, ForStructure.TCoStack stack )
    {
      TBoConfigParameter      ConfigParameter;
      TBoConfigInterface      ConfigInterface;
      TBoConfigConnect        ConfigConnect;
      int                     iIndex;

      for (iIndex = 0; iIndex < configConstructor.Count; iIndex++)
      {
        ConfigParameter = configConstructor[iIndex];

        if (ConfigParameter.ParameterType == BoConfigParameterType.Import)
        {
          ConfigInterface = m_Globalization.FindInterface(ConfigParameter.Type);

          if (ConfigInterface == null)
            throw new TBoConfigException( BoConfigExceptionType.UndefinedImport, ConfigParameter.Type );
            
          CheckImportInterface(ConfigInterface, stack);
        }
        else if (ConfigParameter.ParameterType == BoConfigParameterType.Connect)
        {
          ConfigConnect = (TBoConfigConnect)ConfigParameter;

          CheckImportConstructor(ConfigConnect.Constructor, stack);
        }
      }
    }

    /// <summary>
    /// The stack holds the interface names on the current import path. If A imports B and B imports
    /// A, the stack is [A], then [A, B], and B's import of A finds A already on it and throws
    /// RecursionImport with "A".
    /// </summary>
    private void CheckImportInterface( TBoConfigInterface configInterface, ForStructure.TCoStack stack )
    { 
      int                     iIndex;
      string                  strName;

      for (iIndex = 0; iIndex < stack.Count; iIndex++)
      {
        strName = (string)stack[iIndex];
        
        if (strName == configInterface.Name)
          throw new TBoConfigException( BoConfigExceptionType.RecursionImport, configInterface.Name );
      }  

      stack.Push(configInterface.Name);
        
      CheckImportConstructor(configInterface.Constructor, stack);
        
      // Popping after the walk stops a shared dependency from being taken for a loop: when A
      // imports both B and C and each of them imports D, D is reached twice but is never on the
      // stack twice.
      stack.Pop();
    }

    private void CheckImportInterfaces( TBoConfigInterfaces configInterfaces )
    {
      TBoConfigInterfaces         ConfigInterfaces;
      ForStructure.TCoStack       stack;
      int                         iIndex;
        
      ConfigInterfaces = configInterfaces;
      // A single stack serves every walk. It is empty again between walks because each completed
      // walk pops what it pushed. An interface imported by many others is walked again each time
      // it is reached.
      stack      = new ForStructure.TCoStack();

      for( iIndex=0; iIndex<ConfigInterfaces.Count; iIndex++ )
        CheckImportInterface( ConfigInterfaces[iIndex], stack );
        
    }
    #endregion //private

    #region method

    /// <summary>
    /// Domestic configuration file from the XML document created.
    /// </summary>
    /// <param name="document">An XML document created by URF configuration file.</param>
    public virtual void LoadFrom(System.Xml.XmlDocument document)
    {
      System.Xml.XmlElement elementRoot;
      System.Xml.XmlNodeList childNodes;
      System.Xml.XmlNode node;      
      int i;    
      
      if (document==null)
        throw new TBoConfigException( BoConfigExceptionType.NullArgument );

      elementRoot = document.DocumentElement;
      // A document with no root element returns here before the Clear calls, so the data from any
      // earlier load stays.
      if (elementRoot==null)
        return;

      if (elementRoot.Name!="configuration")
        throw new TBoConfigException( BoConfigExceptionType.InvalidRoot, elementRoot.Name );

      // Clearing happens only after the root name passes, so a wrong root leaves the previous
      // contents intact.
      m_AppModule.Clear();
      m_Globalization.Clear();

      childNodes = elementRoot.ChildNodes;
      
      for(i=0; i<childNodes.Count; i++)
      {
        node = childNodes[i];
        if (node.NodeType==System.Xml.XmlNodeType.Comment)
          continue;

        // Comments are skipped above. Any other child that is not one of the two section elements
        // throws UnknownSection with its full XML, and this includes text nodes, whose Name is
        // "#text".
        switch (node.Name)
        {
          case "appmodule":
            m_AppModule.LoadFrom(node);
            break;
          case "globalization":
            m_Globalization.LoadFrom(node);
            break;
          default:
            throw new TBoConfigException( BoConfigExceptionType.UnknownSection, node.OuterXml );
        }  
      }

      // The checks run only after every section has loaded, so the order of sections in the file
      // does not matter. If a check throws, the data just loaded stays in place and is not rolled
      // back.
      CheckModules( m_AppModule );
      CheckInterfaces( m_Globalization );
      CheckImportInterfaces( m_Globalization );
    }

    /// <summary>
    /// Write configuration files as XML format.
    /// </summary>
    /// <param name="document">An XML document, used to save the configuration file.</param>
    public virtual void SaveTo(System.Xml.XmlDocument document)
    {
      System.Xml.XmlNode nodeAppModule;
      System.Xml.XmlNode nodeGlobalization;
      System.Xml.XmlNode nodeConfiguration;

      // The document must not already have a root element, because XmlDocument rejects a second
      // document element on AppendChild.
      if (document==null)
        throw new TBoConfigException( BoConfigExceptionType.NullArgument );
      
      // Each section node is filled before it is attached, and the new root is appended to the
      // document last.
      nodeAppModule = document.CreateNode( System.Xml.XmlNodeType.Element, "appmodule", "" );
      m_AppModule.SaveTo(nodeAppModule);

      nodeGlobalization = document.CreateNode( System.Xml.XmlNodeType.Element, "globalization", "" );
      m_Globalization.SaveTo(nodeGlobalization);

      nodeConfiguration = document.CreateNode( System.Xml.XmlNodeType.Element, "configuration", "" );
      nodeConfiguration.AppendChild(nodeAppModule);
      nodeConfiguration.AppendChild(nodeGlobalization);

      document.AppendChild(nodeConfiguration);
    }
    
    /// <summary>
    /// Empty related data.
    /// </summary>
    public virtual void Clear()
    {
      m_AppModule.Clear();
      m_Globalization.Clear();
    }

    #endregion //method
  }

  /// <summary>
  /// TGlobalization.
  /// </summary>
  [Serializable()]
  public class TBoConfigGlobalization : TBoConfigInterfaces
  {
    public TBoConfigGlobalization()
    {
    }

    /// <summary>
    /// Resume from the configuration file to the specified INTERFACE node.
    /// </summary>
    /// <param name="node">An XML node of the configuration file, actually the INTERFACE node.</param>
    public override void LoadFrom(System.Xml.XmlNode node)
    {
      base.LoadFrom(node);
    }

    /// <summary>
    /// Save the INTERFACE's definition to the specified node of the configuration file.
    /// </summary>
    /// <param name="node">A configuration file XML node, actually node interface.</param>
    public override void SaveTo(System.Xml.XmlNode node)
    {
      base.SaveTo(node);
    }
  }

}
