/*
 * Keeps a list of BrDataAppSiteConfigField values, filled from a params array or from another
 * list. Clone builds a new list through the copy constructor.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.DataCenter.DataAppSiteConfig
{
	/// <summary>
	/// Summary description for TBrDataAppSiteConfigFields.
	/// </summary>
	public class TBrDataAppSiteConfigFields : TBoFields<BrDataAppSiteConfigField>
	{
		#region constructor
		public TBrDataAppSiteConfigFields()
		{
		}
		/// <summary>
		/// Passing null or no arguments gives an empty list. Otherwise every element is added in
		/// array order.
		/// </summary>
		public TBrDataAppSiteConfigFields(params BrDataAppSiteConfigField [] fields):this()
		{
			if (fields != null)
			{
				for (int i = 0; i < fields.Length; i++)
					this.Add( fields[i] );
			}
		}
		#endregion

        #region copy constructor
		/// <summary>
		/// Copies element by element without cloning. A null reference produces an empty list once
		/// the chained parameterless constructor has run.
		/// </summary>
		public TBrDataAppSiteConfigFields(TBrDataAppSiteConfigFields reference):this()
		{
			// copy values here
			if (reference != null)
			{
				for ( int i = 0 ; i < reference.Count ; i ++ )
				{
					this.Add( reference[i] );
				}
			}
		}
		#endregion

		/// <summary>
		/// Passes serialization data straight to the base constructor, since this class declares no
		/// fields of its own.
		/// </summary>
		protected TBrDataAppSiteConfigFields(System.Runtime.Serialization.SerializationInfo info, 
				System.Runtime.Serialization.StreamingContext context) : base (info, context){}

        #region cloneable members implementation

		public override object Clone()
		{
			return new TBrDataAppSiteConfigFields(this);
		}
		#endregion
	}
}
