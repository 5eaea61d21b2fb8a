/*
 * Pairs one BrMinicoSworksInfoField with a BoOrderEnum direction through the inherited OrderField
 * and OrderType, and Clone copies both into a new instance through the copy constructor.
 */
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;


namespace Galnolor.EpsInterface.MinicoSworksInfo
{    
	/// <summary>
	/// 設定TBrMinicoSworksInfoRecord中，單一欄位和指定順序的TBrMinicoSworksInfo類別.
	/// </summary>
	public class TBrMinicoSworksInfoOrder : TBoFieldOrder<BrMinicoSworksInfoField>
	{
		public TBrMinicoSworksInfoOrder()
		{
		}				

		public TBrMinicoSworksInfoOrder(BrMinicoSworksInfoField field,BoOrderEnum order)
		{
			this.OrderField = field;
			this.OrderType  = order;
		}	

		public TBrMinicoSworksInfoOrder(TBrMinicoSworksInfoOrder reference):this()
		{
			// A null source skips the copy, leaving OrderField and OrderType at whatever the
			// parameterless construction set.
			if(reference !=null )
			{				
					this.OrderField   = reference.OrderField;
					this.OrderType    = reference.OrderType;

			}
		}

		protected TBrMinicoSworksInfoOrder(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public override object Clone()
		{
			  return new TBrMinicoSworksInfoOrder(this);			
		}	
	}
}
