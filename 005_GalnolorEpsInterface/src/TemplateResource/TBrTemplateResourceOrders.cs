/*
 * Typed list of TBrTemplateResourceOrder entries over BrTemplateResourceField, built on
 * TBoFieldOrders. Constructors start empty and append through Add. The copy constructor, and so
 * Clone, clones every order, so editing a copy leaves the source's orders alone.
 */
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TemplateResource
{
	/// <summary>
	/// Summary description for TBrTemplateResourceOrders.
	/// </summary>
	public class TBrTemplateResourceOrders : TBoFieldOrders<BrTemplateResourceField, TBrTemplateResourceOrder>
	{
		#region 构造函数

		public TBrTemplateResourceOrders() : base()
		{
		}
		public TBrTemplateResourceOrders(params TBrTemplateResourceOrder[] orders) : this()
		{
			if(orders != null)
			{
				for(int i=0; i<orders.Length; i++)
					this.Add(orders[i]);
			}
		}
		public TBrTemplateResourceOrders(TBrTemplateResourceOrders reference) : this()
		{
			if(reference != null)
			{
				for(int i=0; i<reference.Count; i++)
				{
					// Each entry is cloned through TCoExchangeable and cast back. An entry of any
					// other type makes the cast throw InvalidCastException.
					this.Add((TBrTemplateResourceOrder)((TCoExchangeable)reference[i]).Clone());
				}
			}
		}
		public TBrTemplateResourceOrders(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		public override object Clone()
		{
			return new TBrTemplateResourceOrders(this);
		}

		#endregion
	}
}
