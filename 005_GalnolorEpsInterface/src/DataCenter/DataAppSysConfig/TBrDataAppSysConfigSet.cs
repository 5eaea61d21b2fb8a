/*
 * Holds a serializable collection of TBrDataAppSysConfig records whose Clone produces a deep copy
 * by cloning every record through the copy constructor.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.DataCenter.DataAppSysConfig
{
	/// <summary>
	/// Summary description for TBrDataAppSysConfigSet.
	/// </summary>
	[Serializable]
	public class TBrDataAppSysConfigSet : TBoRecordSet<TBrDataAppSysConfig>
	{
		#region constructors
		public TBrDataAppSysConfigSet()
		{}

		/// <summary>
		/// A null reference leaves the set empty. Each cloned element is cast back to
		/// TBrDataAppSysConfig before it is added, keeping source and copy independent.
		/// </summary>
		public TBrDataAppSysConfigSet(TBrDataAppSysConfigSet reference)
		{
			if ( reference == null )	return;
			for ( int i = 0; i < reference.Count; i ++ )
			{
				this.Add( (TBrDataAppSysConfig)reference[i].Clone() );
			}
		}

		protected TBrDataAppSysConfigSet( System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context ) : base ( info, context ){}
		
		#endregion
		
		#region cloneable implementation
		override public Object Clone()
		{
			return new TBrDataAppSysConfigSet(this);
		}
		#endregion
	}
}
