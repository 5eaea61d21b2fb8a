using System;
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourceDir
{
	/// <summary>
	/// TBrResourceDirSet type
	/// </summary>
	[Serializable()]
	public class TBrResourceDirSet: TBoRecordSet<TBrResourceDir>
	{
		/// <summary>
		/// Initializes a new instance of the TBrResourceDirSet class
		/// </summary>
		public TBrResourceDirSet(): base()
		{
		}
		/// <summary>
		/// Initializes a new instance of the TBrResourceDirSet class
		/// by cloning an existing one. 
		/// </summary>
		public TBrResourceDirSet( TBrResourceDirSet reference )
		{
			// A null reference gives an empty set. Only the implicit base constructor runs,
			// because this constructor does not chain to this().
			if ( reference == null ) return;
			for (int i=0; i<reference.Count; i++)
			{
				// Records are cloned one by one in index order, so the new set shares no directory
				// records with the reference.
				this.Add( (TBrResourceDir) reference[i].Clone() );
			}
		}
        protected TBrResourceDirSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
			// affecting this set.
			return new TBrResourceDirSet(this);
		}
	} // class TBrResourceDirSet
} // Galnolor.EpsInterface.ResourceDir
