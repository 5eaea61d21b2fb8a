using System;
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.SecrecyLevel
{
	/// <summary>
	/// TBrSecrecyLevelSet type
	/// </summary>
	[Serializable()]
	public class TBrSecrecyLevelSet: TBoRecordSet<TBrSecrecyLevel>
	{
		/// <summary>
		/// Initializes a new instance of the TBrSecrecyLevelSet class
		/// </summary>
		public TBrSecrecyLevelSet(): base()
		{
		}
		/// <summary>
		/// Initializes a new instance of the TBrSecrecyLevelSet class
		/// by cloning an existing one. 
		/// </summary>
		public TBrSecrecyLevelSet( TBrSecrecyLevelSet reference )
		{
			// A null reference yields an empty set. This constructor does not chain to this(), so
			// only the implicit base constructor runs.
			if ( reference == null ) return;
			for (int i=0; i<reference.Count; i++)
			{
				// Each record is cloned rather than shared, so editing a record in the copy leaves
				// the source set unchanged.
				this.Add( (TBrSecrecyLevel) reference[i].Clone() );
			}
		}
        protected TBrSecrecyLevelSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
			// Deep copy: the new set holds clones of every record, in the same order.
			return new TBrSecrecyLevelSet(this);
		}
	} // class TBrSecrecyLevelSet
} // Galnolor.EpsInterface.SecrecyLevel
