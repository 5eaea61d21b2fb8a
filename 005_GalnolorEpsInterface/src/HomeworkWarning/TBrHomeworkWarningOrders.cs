/*
 * Typed list of TBrHomeworkWarningOrder entries built on TBoFieldOrders; it can start empty, take
 * the entries of an array, or copy another list, and Clone returns such a copy.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.EpsInterface;
using Galnolor.CoBusiness;
namespace Galnolor.EpsInterface.HomeworkWarning
{
	public class TBrHomeworkWarningOrders : TBoFieldOrders<BrHomeworkWarningField,TBrHomeworkWarningOrder>
	{
		public TBrHomeworkWarningOrders()
			: base()
		{
		}

		public TBrHomeworkWarningOrders( params TBrHomeworkWarningOrder[] orders )
			: this()
		{
			if ( orders != null )
			{
				for( int i = 0; i < orders.Length; i++ )
					Add(orders[i]);
			}
		}

		public TBrHomeworkWarningOrders( TBrHomeworkWarningOrders reference )
			: this()
		{
			if ( reference != null )
			{
				for( int i = 0; i < reference.Count; i++ )
					Add( (TBrHomeworkWarningOrder)reference[i].Clone() );
			}
		}

		public TBrHomeworkWarningOrders( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
		}

		public override Object Clone()
		{
			return new TBrHomeworkWarningOrders( this );
		}
	}
}
