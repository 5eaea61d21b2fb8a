/*
 * Ordered collection of TBrExamAnalysisOrder entries keyed by BrExamAnalysisField. The copy
 * constructor and Clone store a clone of each entry, while the params constructor stores the
 * passed entries directly.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Timers;

namespace Galnolor.EpsInterface.ExamAnalysis
{
	public class TBrExamAnalysisOrders : TBoFieldOrders<BrExamAnalysisField, TBrExamAnalysisOrder>
	{
		public TBrExamAnalysisOrders() : base()
		{
		}

		public TBrExamAnalysisOrders(params TBrExamAnalysisOrder[] orders)
			: this()
		{
			if (orders != null)
			{
				for (int i = 0; i < orders.Length; i++) Add(orders[i]); 	
			}
		}

		/// <summary>
		/// A null reference gives an empty collection; otherwise each entry is cloned in index
		/// order.
		/// </summary>
		public TBrExamAnalysisOrders(TBrExamAnalysisOrders reference)
			: this()
		{
			if (reference != null)
			{
				for (int i = 0; i < reference.Count; i++)
					Add((TBrExamAnalysisOrder)reference[i].Clone());
			}
		}
		/// <summary>
		/// Serialization calls this to rebuild the collection, and the base constructor restores
		/// all of its state.
		/// </summary>
		public TBrExamAnalysisOrders(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		public override object Clone()
		{
			return new TBrExamAnalysisOrders(this);
		}


	}

}
