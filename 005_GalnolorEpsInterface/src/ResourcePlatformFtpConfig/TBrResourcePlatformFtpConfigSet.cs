using System;
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourcePlatformFtpConfig
{
	/// <summary>
	/// TBrResourcePlatformFtpConfigSet type
	/// </summary>
	[Serializable()]
	public class TBrResourcePlatformFtpConfigSet: TBoRecordSet<TBrResourcePlatformFtpConfig>
	{
		/// <summary>
		/// Initializes a new instance of the TBrResourcePlatformFtpConfigSet class
		/// </summary>
		public TBrResourcePlatformFtpConfigSet(): base()
		{
		}
		/// <summary>
		/// Initializes a new instance of the TBrResourcePlatformFtpConfigSet class
		/// by cloning an existing one. 
		/// </summary>
		public TBrResourcePlatformFtpConfigSet( TBrResourcePlatformFtpConfigSet reference )
		{
			// A null reference leaves the set empty. This constructor does not chain to this(), so
			// only the implicit base constructor runs before the loop.
			if ( reference == null ) return;
			for (int i=0; i<reference.Count; i++)
			{
				// Each configuration record is cloned, so the new set holds separate records in
				// the source order and editing one leaves the source unchanged.
				this.Add( (TBrResourcePlatformFtpConfig) reference[i].Clone() );
			}
		}
        protected TBrResourcePlatformFtpConfigSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
			// Deep copy through the copy constructor; changing a record in the clone does not
			// change this set.
			return new TBrResourcePlatformFtpConfigSet(this);
		}
	} // class TBrResourcePlatformFtpConfigSet
} // Galnolor.EpsInterface.ResourcePlatformFtpConfig
