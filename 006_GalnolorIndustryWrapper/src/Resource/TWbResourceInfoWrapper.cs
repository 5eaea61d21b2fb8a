/*
 * Holds one resource record (TBrResourceInfo) together with its file list (TBrFileListSet) and
 * carries the pair through binary serialization, XML, JSON and cloning. Every format handles the
 * two parts separately under the names "ResourceInfo" and "FileListSet". XML has no names, so
 * reading depends on the resource element coming first and the file list second, which is the
 * order XmlSerialize writes them.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.EpsInterface.ResourceInfo;
using Galnolor.EpsInterface.Helper.File;

namespace Galnolor.IndustryWrapper.Resource
{
    public class TWbResourceInfoWrapper : TBoDatum
    {
        /// <summary>
        /// Both parts start as new empty objects, so a freshly built wrapper never has a null part
        /// until a setter, the copy constructor or a JSON load puts one there.
        /// </summary>
        public TWbResourceInfoWrapper()
        {
            m_ResourceInfo = new TBrResourceInfo();
            m_FileListSet = new TBrFileListSet();
        }

		/// <summary>
		/// Clones the record and the file list, so the copy shares no objects with the source; a
		/// null source leaves both fields null.
		/// </summary>
		public TWbResourceInfoWrapper( TWbResourceInfoWrapper reference )
		{
			if( reference == null )
				return;
			m_ResourceInfo = reference.ResourceInfo == null ? null : (TBrResourceInfo)reference.ResourceInfo.Clone();
			m_FileListSet = reference.FileListSet == null ? null : (TBrFileListSet)reference.FileListSet.Clone();
		}
		
		private TBrResourceInfo m_ResourceInfo;
		public TBrResourceInfo ResourceInfo
		{
			set { m_ResourceInfo = value; }
			get { return m_ResourceInfo; }	
		}
		
		private TBrFileListSet m_FileListSet;
		public TBrFileListSet FileListSet
		{
			set { m_FileListSet = value; }
			get { return m_FileListSet; }
		}
        #region Methods of TBoDatum

        /// <summary>
        /// Values are looked up by name, so both entries written by Serialize must be present;
        /// SerializationInfo.GetValue throws when a name is missing.
        /// </summary>
        protected override void Deserialize( SerializationInfo info, StreamingContext context )
        {
            m_ResourceInfo = (TBrResourceInfo)info.GetValue( "ResourceInfo", typeof(TBrResourceInfo));
            m_FileListSet = (TBrFileListSet)info.GetValue( "FileListSet", typeof(TBrFileListSet));
        }

        protected override void Serialize( SerializationInfo info, StreamingContext context )
        {
            info.AddValue( "ResourceInfo", m_ResourceInfo, typeof(TBrResourceInfo));
            info.AddValue("FileListSet", m_FileListSet, typeof(TBrFileListSet));
        }
		
		/// <summary>
		/// Both objects are read in turn from the same reader, so the reader must sit on the
		/// resource element with the file list element right after it. This matches the order used
		/// by XmlSerialize.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
        {
            XmlSerializer xmler = new XmlSerializer(typeof(TBrResourceInfo));
            m_ResourceInfo = (TBrResourceInfo)xmler.Deserialize( reader );

            xmler = new XmlSerializer(typeof(TBrFileListSet));
            m_FileListSet = (TBrFileListSet)xmler.Deserialize( reader );
        }

        protected override void XmlSerialize( XmlWriter writer )
        {
            XmlSerializer xmler = new XmlSerializer(typeof(TBrResourceInfo));
            xmler.Serialize(writer, m_ResourceInfo);

            xmler = new XmlSerializer(typeof(TBrFileListSet));
            xmler.Serialize(writer, m_FileListSet);
        }

        /// <summary>
        /// The clone gets its own copies of the inner objects.
        /// </summary>
        public override Object Clone()
        {
            return new TWbResourceInfoWrapper(this);
        }
        #endregion

        #region Methods of JSONAware
		/// <summary>
		/// A null part is left out of the element rather than written as a null value.
		/// LoadFromJsonElement turns a missing key back into null.
		/// </summary>
		protected override void SaveToJsonElement( Hashtable element )
		{
			if( m_ResourceInfo != null )
				element.Add( "ResourceInfo", m_ResourceInfo.ExportJsonElement() );
			if( m_FileListSet != null )
				element.Add( "FileListSet", m_FileListSet.ExportJsonElement() );
		}
		
		/// <summary>
		/// Both fields are cleared before reading, so a key that is absent gives null, not the
		/// earlier value or the empty object the default constructor made.
		/// </summary>
		protected override void LoadFromJsonElement( Hashtable element )
		{
			m_ResourceInfo = null;
			if( element.ContainsKey( "ResourceInfo" ) )
			{
				TBrResourceInfo objInfo = new TBrResourceInfo();
				objInfo.ImportJsonElement( element["ResourceInfo"] );
				m_ResourceInfo = objInfo;
			}
				
			m_FileListSet = null;
			if( element.ContainsKey( "FileListSet" ) )
			{
				TBrFileListSet objFileListSet = new TBrFileListSet();
				objFileListSet.ImportJsonElement( element["FileListSet"] );
				m_FileListSet = objFileListSet;
			}
		}
		#endregion
    }
}
