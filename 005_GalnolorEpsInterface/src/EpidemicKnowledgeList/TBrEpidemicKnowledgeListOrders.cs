/*
 * Holds an ordered collection of TBrEpidemicKnowledgeListOrder entries keyed by
 * BrEpidemicKnowledgeListField. It offers list, copy and deserialization constructors, and Clone
 * goes through the copy constructor so that each entry is cloned.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Timers;

namespace Galnolor.EpsInterface.EpidemicKnowledgeList
{
	public class TBrEpidemicKnowledgeListOrders : TBoFieldOrders<BrEpidemicKnowledgeListField, TBrEpidemicKnowledgeListOrder>
	{
		public TBrEpidemicKnowledgeListOrders() : base()
		{
		}

		/// <summary>
		/// Adds the given orders themselves, not clones, in array order; a null array leaves the
		/// collection empty.
		/// </summary>
		public TBrEpidemicKnowledgeListOrders(params TBrEpidemicKnowledgeListOrder[] orders)
			: this()
		{
			if (orders != null)
			{
				for (int i = 0; i < orders.Length; i++) Add(orders[i]); 	
			}
		}

		public TBrEpidemicKnowledgeListOrders(TBrEpidemicKnowledgeListOrders reference)
			: this()
		{
			if (reference != null)
			{
				for (int i = 0; i < reference.Count; i++)
					Add((TBrEpidemicKnowledgeListOrder)reference[i].Clone());
			}
		}
		public TBrEpidemicKnowledgeListOrders(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		/// <summary>
		/// Both a null reference and an empty source produce an empty collection.
		/// </summary>
		public override object Clone()
		{
			return new TBrEpidemicKnowledgeListOrders(this);
		}


	}

}
