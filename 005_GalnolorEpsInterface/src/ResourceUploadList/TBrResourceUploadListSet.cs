using System;
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourceUploadList
{
	/// <summary>
	/// TBrResourceUploadListSet type
	/// </summary>
	[Serializable()]
	public class TBrResourceUploadListSet: TBoRecordSet<TBrResourceUploadList>
	{
		/// <summary>
		/// Initializes a new instance of the TBrResourceUploadListSet class
		/// </summary>
		public TBrResourceUploadListSet(): base()
		{
		}
		/// <summary>
		/// Initializes a new instance of the TBrResourceUploadListSet class
		/// by cloning an existing one. 
		/// </summary>
		public TBrResourceUploadListSet( TBrResourceUploadListSet reference )
		{
			// A null reference gives an empty set. This constructor does not chain to this(), so
			// only the implicit base constructor runs.
			if ( reference == null ) return;
			for (int i=0; i<reference.Count; i++)
			{
				// Cloning each record means the new set shares no record objects with the
				// reference, and the source order is kept.
				this.Add( (TBrResourceUploadList) reference[i].Clone() );
			}
		}
        protected TBrResourceUploadListSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
		{
		}

		/// <summary>
		/// Clone a class's instance.
		/// It is a new class and its contents are same as this.
		/// </summary>
		/// <returns> A new clone. </returns>
		public override object Clone()
		{
			// Deep copy through the copy constructor, so the clone's records can be edited without
			// touching this set.
			return new TBrResourceUploadListSet(this);
		}
	} // class TBrResourceUploadListSet
} // Galnolor.EpsInterface.ResourceUploadList
