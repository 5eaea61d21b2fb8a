using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;

using Galnolor.Kernel.Data;

namespace Galnolor.Kernel.IO
{
	/// <summary>
	/// Represent a textual file.
	/// </summary>
	/// <typeparam name="T">Specifies the content object.</typeparam>
	public abstract class TextualFile<T> where T : class
	{
		/// <summary>
		/// m_Content is never null after construction, because both the Content setter and
		/// LoadContent reject null.
		/// </summary>
		private string m_Path;
		private T m_Content;

		#region Instantiate

		/// <summary>
		/// Create initial content object.
		/// </summary>
		/// <returns>Transformed content object.</returns>
		protected abstract T CreateInitialObject();

		/// <summary>
		/// Transform string to object.
		/// </summary>
		/// <param name="content">Specifies the stringfied content.</param>
		/// <returns>Transformed content object.</returns>
		protected abstract T TransformObject(string content);

		/// <summary>
		/// Transform object to string.
		/// </summary>
		/// <param name="content">Specifies the content object.</param>
		/// <returns>Transformed stringfied content.</returns>
		protected abstract string TransformString(T content);

		#endregion Instantiate

		#region Constructor

		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="path">Specifies physical path.</param>
		public TextualFile(string path)
		{
			if (path == null) throw new ArgumentNullException("path");
			m_Path = path;
			// A virtual call from the base constructor runs before the derived constructor body,
			// so overrides must not rely on derived fields.
			m_Content = CreateInitialObject();
		}

		#endregion Constructor

		#region Methods

		#region Load & Save

		/// <summary>
		/// A missing file is treated as empty text and still passed to TransformObject, so the
		/// derived class decides what an empty file means.
		/// </summary>
		private T LoadContent(string path)
		{
			T content = null;
			try
			{
				string result = "";
				if (File.Exists(path))
				{
					byte[] buffer = File.ReadAllBytes(path);
					result = Encoding.UTF8.GetString(buffer);
				}
				content = TransformObject(result);
			}
			catch (Exception ex)
			{
				// Any read or transform failure is wrapped in TextualException with the original
				// as inner exception.
				throw new TextualException(null, ex);
			}
			// Checked outside the try, so a null result throws this message directly instead of
			// being wrapped.
			if (content == null) throw new TextualException("Textual object is null");
			return content;
		}

		private void SaveContent(string path, T content)
		{
			try
			{
				string result = TransformString(content);
				byte[] buffer = Encoding.UTF8.GetBytes(result);

				// WriteAllBytes throws on a read-only file, so the flag is cleared first. Setting
				// Normal also clears other attributes, and read-only is not restored.
				if (File.Exists(path) && (File.GetAttributes(path) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly) File.SetAttributes(path, FileAttributes.Normal);
				// Replaces the whole file; Encoding.UTF8.GetBytes writes no byte order mark.
				File.WriteAllBytes(path, buffer);
			}
			catch (Exception ex)
			{
				throw new TextualException(null, ex);
			}
		}

		#endregion Load & Save

		#endregion Methods

		#region Properties

		/// <summary>
		/// Get physical path of this textual file.
		/// </summary>
		public string Path { get { return m_Path; } }

		/// <summary>
		/// Get and set the content object.
		/// </summary>
		public T Content {
			get { return m_Content; }
			set { if (value == null) throw new ArgumentNullException(); m_Content = value; }
		}

		#endregion Properties

		#region Disk IO

		/// <summary>
		/// Load from disk.
		/// </summary>
		public void Load()
		{
			// Assigned only after a successful load, so a failure leaves the previous content in
			// place.
			T content = LoadContent(m_Path);
			m_Content = content;
		}

		/// <summary>
		/// Save to disk.
		/// </summary>
		public void Save()
		{
			SaveContent(m_Path, m_Content);
		}

		#endregion Disk IO
	}

	/// <summary>
	/// String file for storing plain text.
	/// </summary>
	public class StringFile : TextualFile<string>
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="path">Specifies physical path.</param>
		public StringFile(string path) : base(path)
		{
		}

		/// <summary>
		/// Create initial content object.
		/// </summary>
		/// <returns>Initial object.</returns>
		protected override string CreateInitialObject()
		{
			return "";
		}

		/// <summary>
		/// Transform string to object.
		/// </summary>
		/// <param name="content">Specifies the stringfied content.</param>
		/// <returns>String object.</returns>
		protected override string TransformObject(string content)
		{
			return content;
		}

		/// <summary>
		/// Transform object to string.
		/// </summary>
		/// <param name="content">Specifies the string object.</param>
		/// <returns>Transformed stringfied content.</returns>
		protected override string TransformString(string content)
		{
			return content;
		}
	}

	/// <summary>
	/// JsonList file for storing JSON format text.
	/// </summary>
	public class JsonListFile : TextualFile<JsonList>
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="path"></param>
		public JsonListFile(string path) : base(path)
		{
		}

		/// <summary>
		/// Create initial content object JsonList instance.
		/// </summary>
		/// <returns>New JsonList instance.</returns>
		protected override JsonList CreateInitialObject()
		{
			return new JsonList();
		}

		/// <summary>
		/// Transform string to JsonList object.
		/// </summary>
		/// <param name="content">Specifies the content object.</param>
		/// <returns>Transformed stringfied content.</returns>
		protected override JsonList TransformObject(string content)
		{
			// Empty text, including a missing file, yields a new empty list instead of being
			// parsed.
			if (!JsonResolver.IsEmpty(content))
			{
				return JsonResolver.DecodeJsonList(content);
			}
			else
			{
				return new JsonList();
			}
		}

		/// <summary>
		/// Transform JsonList object to string.
		/// </summary>
		/// <param name="content">Specifies the JsonList object.</param>
		/// <returns>String object.</returns>
		protected override string TransformString(JsonList content)
		{
			return JsonResolver.Encode(content);
		}
	}
}
