/*
 * Pairs one BrAccessUserPurviewInfoField with a BoOrderEnum direction as a single sort key, held
 * in the inherited OrderField and OrderType. Instances come from a field and direction, from
 * another order, or from serialization data.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;


namespace Galnolor.EpsInterface.AccessUserPurview
{
	///<summary>
	///TBrAccessUserPurviewInfoOrder
	///</summary>
	public class TBrAccessUserPurviewInfoOrder : TBoFieldOrder<BrAccessUserPurviewInfoField>
	{
		public TBrAccessUserPurviewInfoOrder() : base()
		{
		}

		public TBrAccessUserPurviewInfoOrder(BrAccessUserPurviewInfoField field, BoOrderEnum order) : this()
		{
			this.OrderField	= field;
			this.OrderType	= order;
		}

		public TBrAccessUserPurviewInfoOrder(TBrAccessUserPurviewInfoOrder reference) : this()
		{
			// A null reference leaves OrderField and OrderType as the parameterless base
			// constructor set them.
			if(reference != null)
			{
				this.OrderField	= reference.OrderField;
				this.OrderType	= reference.OrderType;
			}
		}

		protected TBrAccessUserPurviewInfoOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		///<summary>
		///CloneTBrAccessUserPurviewInfoOrder
		///</summary>
		public override object Clone()
		{
			// The copy constructor carries over both the field and the direction.
			return new TBrAccessUserPurviewInfoOrder(this);
		}
	}
}
