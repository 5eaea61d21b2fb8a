/*
 * Holds one file-change record of ten values (codes, state, type, cabin codes, an index and three
 * ids) and carries it through copying, binary serialization, XML and a Hashtable-based JSON form.
 * Each persistence pair (Serialize/Deserialize, XmlSerialize/XmlDeserialize,
 * SaveToJsonElement/LoadFromJsonElement) must handle the same ten fields, so a new field has to be
 * added to all six methods, both constructors and Clone's copy path. The readers write straight
 * into the fields, so they skip the trimming that the FileCode and CabinCode setters apply.
 */
using System;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.FileChange
{
    [Serializable]
    public class TBrFileChangeInfo : TBoDatum
    {
        private string m_strFileCode;
        private int m_nChangeState;
        private int m_nFileType;
        private string m_strCabinCode;
        private string m_strFromCabinCode;
        private string m_strToCabinCode;
        private long m_nFileIndex;
        private long m_lAutoId;
        private long m_lFromAutoId;
        private long m_lToAutoId;

        /// <summary>
        /// Numeric fields start at the minimum value of their type rather than zero, and string
        /// fields start empty rather than null.
        /// </summary>
        public TBrFileChangeInfo()
        {
            m_strFileCode       = string.Empty;
            m_nChangeState      = int.MinValue;
            m_nFileType         = int.MinValue;
            m_strCabinCode      = string.Empty;
            m_strFromCabinCode  = string.Empty;
            m_strToCabinCode    = string.Empty;
            m_nFileIndex        = long.MinValue;
            m_lAutoId           = long.MinValue;
            m_lFromAutoId       = long.MinValue;
            m_lToAutoId         = long.MinValue;

        }

        /// <summary>
        /// This constructor does not chain to the parameterless one, so a null reference leaves C#
        /// defaults: null strings and zero numbers, not the empty strings and MinValue numbers a
        /// new instance gets.
        /// </summary>
        public TBrFileChangeInfo( TBrFileChangeInfo reference )
        {
            if ( reference == null )    return;
            // Values are read through the public getters, which return the fields unchanged, so
            // the copy matches the source exactly.
            m_strFileCode       = reference.FileCode;
            m_nChangeState      = reference.ChangeState;
            m_nFileType         = reference.FileType;
            m_strCabinCode      = reference.CabinCode;
            m_strFromCabinCode  = reference.FromCabinCode;
            m_strToCabinCode    = reference.ToCabinCode;
            m_nFileIndex        = reference.FileIndex;
            m_lAutoId           = reference.AutoId;
            m_lFromAutoId       = reference.FromAutoId;
            m_lToAutoId         = reference.ToAutoId;
        }
        /// <summary>
        /// The body is empty and info and context only go to the base constructor, so filling the
        /// fields from a stream is not done here.
        /// </summary>
        protected TBrFileChangeInfo( SerializationInfo info, StreamingContext context ): base(info, context )
        {
        }

        public string FileCode
        {
            get{ return  m_strFileCode;}
            // Leading and trailing spaces are removed, so "  A1 " is stored as "A1"; a null value
            // throws NullReferenceException from Trim.
            set{ m_strFileCode=value.Trim(); }
        }

        public int ChangeState
        {
            get{ return  m_nChangeState;}
            set{ m_nChangeState=value; }
        }

        public int FileType
        {
            get{ return  m_nFileType;}
            set{ m_nFileType=value; }
        }

        public string CabinCode
        {
            get{ return  m_strCabinCode;}
            set{ m_strCabinCode=value.Trim(); }
        }

        public string FromCabinCode
        {
            get{ return  m_strFromCabinCode;}
            // Unlike CabinCode, the from and to cabin codes are stored exactly as given, with no
            // trimming and no null check.
            set{ m_strFromCabinCode=value; }
        }

        public string ToCabinCode
        {
            get{ return  m_strToCabinCode;}
            set{ m_strToCabinCode=value; }
        }

        public long FileIndex
        {
            get{ return  m_nFileIndex;}
            set{ m_nFileIndex=value; }
        }

        public long AutoId
        {
            get{ return  m_lAutoId;}
            set{ m_lAutoId=value; }
        }

        public long FromAutoId
        {
            get{ return  m_lFromAutoId;}
            set{ m_lFromAutoId=value; }
        }

        public long ToAutoId
        {
            get{ return  m_lToAutoId;}
            set{ m_lToAutoId=value; }
        }

		/// <summary>
		/// Values are looked up by key, so their order here does not matter, but each key must
		/// match one written by Serialize; SerializationInfo throws SerializationException when a
		/// key is missing.
		/// </summary>
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
        {
            m_strFileCode   = info.GetString( "FileCode" );
            m_nChangeState  = info.GetInt32( "ChangeState" );
            m_nFileType     = info.GetInt32( "FileType" );
            m_strCabinCode  = info.GetString( "CabinCode" );
            m_strFromCabinCode  = info.GetString( "FromCabinCode" );
            m_strToCabinCode  = info.GetString( "ToCabinCode" );
            m_nFileIndex    = info.GetInt64( "FileIndex" );
            m_lAutoId       = info.GetInt64( "AutoId" );
            m_lFromAutoId   = info.GetInt64(    "FromAutoId" );
            m_lToAutoId     = info.GetInt64(    "ToAutoId" );
        }

		protected override void Serialize( SerializationInfo info, StreamingContext context )
        {
            // The key names here are also used by the JSON methods, so renaming one means changing
            // it in Deserialize too.
            info.AddValue( "FileCode"  , m_strFileCode, typeof( string ));
            info.AddValue( "ChangeState" , m_nChangeState, typeof( int ));
            info.AddValue( "FileType"  , m_nFileType, typeof( int ));
            info.AddValue( "CabinCode"  , m_strCabinCode, typeof( string ));
            info.AddValue( "FromCabinCode"  , m_strFromCabinCode, typeof( string ));
            info.AddValue( "ToCabinCode"  , m_strToCabinCode, typeof( string ));
            info.AddValue( "FileIndex" , m_nFileIndex, typeof( long ));
            info.AddValue( "AutoId"    , m_lAutoId, typeof( long ));
            info.AddValue( "FromAutoId" , m_lFromAutoId, typeof( long ));
            info.AddValue( "ToAutoId" , m_lToAutoId, typeof( long ));
        }

		/// <summary>
		/// Nothing here checks element names: each XmlSerializer reads the next root element
		/// (string, int or long) and moves the reader past it. The ten reads must therefore match
		/// XmlSerialize's order exactly. If FileType and CabinCode were swapped, the int serializer
		/// would meet a string element and throw InvalidOperationException.
		/// </summary>
		protected override void XmlDeserialize( XmlReader reader )
        {
            XmlSerializer	serial = new XmlSerializer( typeof( string ));
            
            m_strFileCode   = (string)serial.Deserialize( reader );
 
            serial = new XmlSerializer( typeof( int ));
            
            m_nChangeState  = (int)serial.Deserialize( reader );

            serial = new XmlSerializer( typeof( int ));
            
            m_nFileType     = (int)serial.Deserialize( reader );
            
            serial = new XmlSerializer( typeof( string ));
            
            m_strCabinCode  = (string)serial.Deserialize( reader );
 
            serial = new XmlSerializer( typeof( string ));
            
            m_strFromCabinCode  = (string)serial.Deserialize( reader );
 
            serial = new XmlSerializer( typeof( string ));
            
            m_strToCabinCode  = (string)serial.Deserialize( reader );
 
            serial = new XmlSerializer( typeof( long ));
            
            m_nFileIndex    = (long)serial.Deserialize( reader );
 
            serial = new XmlSerializer( typeof( long ));
            
            m_lAutoId       = (long)serial.Deserialize( reader );

            serial = new XmlSerializer( typeof( long ));

            m_lFromAutoId   = (long)serial.Deserialize( reader );

            serial = new XmlSerializer( typeof( long ));

            m_lToAutoId     = (long)serial.Deserialize( reader );
        }

        /// <summary>
        /// Writes ten consecutive elements, one per field, in the fixed order that XmlDeserialize
        /// reads them back; a fresh serializer is built for each type change.
        /// </summary>
        protected override void XmlSerialize( XmlWriter writer )
        {
            XmlSerializer serial = new XmlSerializer( typeof( string ));
            serial.Serialize( writer, m_strFileCode );
            
            serial = new XmlSerializer( typeof( int ));
            serial.Serialize( writer, m_nChangeState );

            serial = new XmlSerializer( typeof( int ));
            serial.Serialize( writer, m_nFileType );
            
            serial = new XmlSerializer( typeof( string ));
            serial.Serialize( writer, m_strCabinCode );

            serial = new XmlSerializer( typeof( string ));
            serial.Serialize( writer, m_strFromCabinCode );

            serial = new XmlSerializer( typeof( string ));
            serial.Serialize( writer, m_strToCabinCode );

            serial = new XmlSerializer( typeof( long ));
            serial.Serialize( writer, m_nFileIndex );
            
            serial = new XmlSerializer( typeof( long ));
            serial.Serialize( writer, m_lAutoId );

            serial = new XmlSerializer( typeof( long ));
            serial.Serialize( writer, m_lFromAutoId );

            serial = new XmlSerializer( typeof( long ));
            serial.Serialize( writer, m_lToAutoId );
        }

		/// <summary>
		/// Returns an independent instance through the copy constructor; the string fields share
		/// the same immutable string objects, which is harmless.
		/// </summary>
		public override object Clone()
        {
            return new TBrFileChangeInfo(this);
        }

        /// <summary>
        /// Writes each field under the same key name used by Serialize, through the base class's
        /// typed JSON helpers.
        /// </summary>
        protected override void SaveToJsonElement(System.Collections.Hashtable element)
        {
            JsonSetString( element, "FileCode",    m_strFileCode    );
            JsonSetInteger( element, "ChangeState",  m_nChangeState   );
            JsonSetInteger( element, "FileType",     m_nFileType      );
            JsonSetString( element, "CabinCode",    m_strCabinCode   );
            JsonSetString( element, "FromCabinCode",m_strFromCabinCode   );
            JsonSetString( element, "ToCabinCode",  m_strToCabinCode   );
            JsonSetLong( element, "FileIndex",     m_nFileIndex     );
            JsonSetLong( element, "AutoId",         m_lAutoId        );
            JsonSetLong( element, "FromAutoId",     m_lFromAutoId    );
            JsonSetLong( element, "ToAutoId",       m_lToAutoId      );
        }

        /// <summary>
        /// Keys must match those in SaveToJsonElement. Assigning the fields directly keeps any
        /// surrounding whitespace in FileCode and CabinCode, which their setters would have
        /// trimmed.
        /// </summary>
        protected override void LoadFromJsonElement(System.Collections.Hashtable element)
        {
            m_strFileCode    = JsonGetString( element, "FileCode"    );
            m_nChangeState   = JsonGetInteger( element, "ChangeState"  );
            m_nFileType      = JsonGetInteger( element, "FileType"     );
            m_strCabinCode   = JsonGetString( element, "CabinCode"    );
            m_strFromCabinCode=JsonGetString( element, "FromCabinCode" );
            m_strToCabinCode = JsonGetString( element, "ToCabinCode"   );
            m_nFileIndex     = JsonGetLong( element, "FileIndex"     );
            m_lAutoId        = JsonGetLong( element, "AutoId"        );
            m_lFromAutoId    = JsonGetLong( element, "FromAutoId"    );
            m_lToAutoId      = JsonGetLong( element, "ToAutoId"      );
        }
    }
}
