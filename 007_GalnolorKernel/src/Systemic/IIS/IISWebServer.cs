/*
 * Wraps one IIS web site entry from System.DirectoryServices. ServerComment, ServerBindings,
 * DefaultDoc and ServerAutoStart are read on first access and kept in fields; setters, and changes
 * made to the returned Bindings and DefaultDoc objects, reach the entry only when Commit writes
 * every loaded field back and commits it. ServerState is read from the entry on each access.
 * Control commands and virtual directory lookups go to the entry and its IIsWebVirtualDir
 * children, with failures rethrown as IISException.
 */
namespace Galnolor.Kernel.Systemic.IIS
{
	using System;
	using System.DirectoryServices;
	using System.IO;

	using Galnolor.Kernel.Threading;

	public class IISWebServer
	{
		private const string PROPERTY_COMMENT = "ServerComment";
		private const string PROPERTY_BINDINGS = "ServerBindings";
		private const string PROPERTY_STATE = "ServerState";
		private const string PROPERTY_DEFAULTDOC = "DefaultDoc";
		private const string PROPERTY_AUTOSTART = "ServerAutoStart";
		private const string VIRTUAL_SCHEMA = "IIsWebVirtualDir";
		private const string VIRTUAL_ROOTNAME = "ROOT";
		private const string COMMAND_START = "Start";
		private const string COMMAND_STOP = "Stop";
		private const string COMMAND_PAUSE = "Pause";
		private const string COMMAND_CONTINUE = "Continue";

		private DirectoryEntry m_Entry;
		private string m_Comment;
		private IISWebBindings m_Bindings;
		private IISDefaultDoc m_DefaultDoc;
		/// <summary>
		/// Null until the value is first read or set; Commit writes it only when non-null.
		/// </summary>
		private bool? m_AutoStart;

		internal IISWebServer(DirectoryEntry entry)
		{
			m_Entry = entry;

			m_Comment = null;
			m_Bindings = null;
			m_DefaultDoc = null;
			m_AutoStart = null;
		}

		internal DirectoryEntry Entry {
			get {
				return m_Entry;
			}
		}

		public string Comment {
			get {
				if(m_Comment == null)
					m_Comment = GetPropertyComment(m_Entry.Properties);

				return m_Comment;
			}
			set {
				// A null or blank value throws; otherwise the trimmed text is kept only in memory
				// until Commit.
				if((value = value == null ? "" : value.Trim()).Length == 0)
					throw new ArgumentException("value");

				m_Comment = value;
			}
		}

		public IISWebBindings Bindings {
			get {
				if(m_Bindings == null)
					m_Bindings = GetPropertyBindings(m_Entry.Properties);

				return m_Bindings;
			}
		}

		/// <summary>
		/// Read from the entry's properties on every access rather than kept in a field, converted
		/// through int to IISServerState.
		/// </summary>
		public IISServerState ServerState {
			get {
				return (IISServerState)(int)m_Entry.Properties[PROPERTY_STATE].Value;
			}
		}

		public IISDefaultDoc DefaultDoc {
			get {
				if(m_DefaultDoc == null)
					m_DefaultDoc = IISDefaultDoc.ParsePropertyValue(m_Entry.Properties[PROPERTY_DEFAULTDOC].Value);

				return m_DefaultDoc;
			}
		}

		public bool AutoStart {
			get {
				if(m_AutoStart == null)
					m_AutoStart = (bool)m_Entry.Properties[PROPERTY_AUTOSTART].Value;

				return (bool)m_AutoStart;
			}
			set {
				m_AutoStart = value;
			}
		}

		private void Invoke(string method, params object[] args)
		{
			try {
				m_Entry.Invoke(method, args);
			}
			catch(Exception e) {
				throw new IISException(null, e);
			}
		}

		internal static void SetPropertyComment(PropertyCollection properties, string name)
		{
			properties[PROPERTY_COMMENT].Value = name;
		}

		internal static string GetPropertyComment(PropertyCollection properties)
		{
			return (string)properties[PROPERTY_COMMENT].Value;
		}

		internal static void SetPropertyBindings(PropertyCollection properties, IISWebBindings bindings)
		{
			properties[PROPERTY_BINDINGS].Value = bindings.ToPropertyValue();
		}

		internal static IISWebBindings GetPropertyBindings(PropertyCollection properties)
		{
			return IISWebBindings.ParsePropertyValue(properties[PROPERTY_BINDINGS].Value);
		}

		public IISWebVirtualDir FindVirtualDir(string name)
		{
			DirectoryEntry entry = null;
			try {
				// A DirectoryNotFoundException means no such child and gives null; any other
				// failure becomes IISException.
				entry = m_Entry.Children.Find(name, VIRTUAL_SCHEMA);
			}
			catch(DirectoryNotFoundException) {
			}
			catch(Exception e) {
				throw new IISException(null, e);
			}

			if(entry != null)
				return new IISWebVirtualDir(entry);

			return null;
		}

		public void Start()
		{
			Invoke(COMMAND_START);
		}

		public void Stop()
		{
			Invoke(COMMAND_STOP);
		}

		public void Pause()
		{
			Invoke(COMMAND_PAUSE);
		}

		public void Continue()
		{
			Invoke(COMMAND_CONTINUE);
		}

		/// <summary>
		/// A negative delay throws. If Stop fails its IISException propagates and Start is not
		/// attempted.
		/// </summary>
		public void Reboot(int milliseconds)
		{
			if(milliseconds < 0)
				throw new ArgumentOutOfRangeException("milliseconds");

			Invoke(COMMAND_STOP);

			ThreadUtility.Sleep(milliseconds);

			Invoke(COMMAND_START);
		}

		/// <summary>
		/// Reading a property loads it into its field, so Commit also writes back values that were
		/// only read. All failures, including the final CommitChanges, come out as IISException.
		/// </summary>
		public void Commit()
		{
			try {
				if(m_Comment != null)
					SetPropertyComment(m_Entry.Properties, m_Comment);

				if(m_Bindings != null)
					SetPropertyBindings(m_Entry.Properties, m_Bindings);

				if(m_DefaultDoc != null)
					m_Entry.Properties[PROPERTY_DEFAULTDOC].Value = m_DefaultDoc.ToPropertyValue();

				if(m_AutoStart != null)
					m_Entry.Properties[PROPERTY_AUTOSTART].Value = m_AutoStart;

				m_Entry.CommitChanges();
			}
			catch(Exception e) {
				throw new IISException(null, e);
			}
		}

		public IISWebVirtualDir FindRootDir()
		{
			return FindVirtualDir(VIRTUAL_ROOTNAME);
		}

		/// <summary>
		/// The trimmed name is used; null or blank names throw ArgumentException. The new child
		/// gets its path and is committed before the wrapper is returned.
		/// </summary>
		public IISWebVirtualDir CreateVirtualDir(string name, string path)
		{
			if(name == null)
				throw new ArgumentException("name");

			if((name = name.Trim()).Length == 0)
				throw new ArgumentException("name");

			DirectoryEntry entry;
			try {
				entry = m_Entry.Children.Add(name, VIRTUAL_SCHEMA);
				IISWebVirtualDir.SetPropertyPath(entry.Properties, path);
				entry.CommitChanges();
			}
			catch(Exception e) {
				throw new IISException(null, e);
			}

			return new IISWebVirtualDir(entry);
		}

		public IISWebVirtualDir CreateRootDir(string path)
		{
			return CreateVirtualDir(VIRTUAL_ROOTNAME, path);
		}

		/// <summary>
		/// A null dir fails inside the try and is also reported as IISException.
		/// </summary>
		public void RemoveVirtualDir(IISWebVirtualDir dir)
		{
			try {
				m_Entry.Children.Remove(dir.Entry);
			}
			catch(Exception e) {
				throw new IISException(null, e);
			}
		}

		/// <summary>
		/// A null name does nothing, and a name with no matching child is ignored.
		/// </summary>
		public void RemoveVirtualDir(string name)
		{
			if(name == null)
				return;

			try {
				DirectoryEntry entry = m_Entry.Children.Find(name, VIRTUAL_SCHEMA);
				m_Entry.Children.Remove(entry);
			}
			catch(DirectoryNotFoundException) {
			}
			catch(Exception e) {
				throw new IISException(null, e);
			}
		}

		public void RemoveRootDir()
		{
			RemoveVirtualDir(VIRTUAL_ROOTNAME);
		}

		/// <summary>
		/// Only the entry's property cache is reloaded; values already held in the fields stay as
		/// they are and are still the ones returned and written by Commit.
		/// </summary>
		public void RefreshCache()
		{
			try {
				m_Entry.RefreshCache();
			}
			catch(Exception e) {
				throw new IISException(null, e);
			}
		}
	}
}
