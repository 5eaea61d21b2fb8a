/*
 * Pairs one BrGuidanceFeedbackField with a BoOrderEnum direction, stored in the inherited
 * OrderField and OrderType, to form a single sort entry. Clone copies both values into a new
 * instance through the copying constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.GuidanceFeedback
{
	/// <summary>
	/// Ö¸µ¼»Ø¸´±íÆ·Ö¸µ¼Ê¦ÅÅÐò (EPS_GuidanceFeedback)
	/// </summary>
	public class TBrGuidanceFeedbackOrder: TBoFieldOrder<BrGuidanceFeedbackField>
	{		
		public TBrGuidanceFeedbackOrder()
		{
		}
        
        
		public TBrGuidanceFeedbackOrder( BrGuidanceFeedbackField field, BoOrderEnum order )
		{
			OrderField = field;
			OrderType = order;
		}
        
        
		public TBrGuidanceFeedbackOrder( TBrGuidanceFeedbackOrder reference ) 
            : this()
		{
			// A null reference leaves the new entry as the parameterless constructor built it.
			if( reference == null ) return;
            
			OrderField = reference.OrderField;
			OrderType = reference.OrderType;
		}
		#region SerializationInfo
        
		protected TBrGuidanceFeedbackOrder( SerializationInfo info, StreamingContext context )
			: base( info,context )
		{
		}
		#endregion
        
        
		public override object Clone()
		{
			return new TBrGuidanceFeedbackOrder( this );
		}
	}	
}
