/*
 * Defines the record set for TBrHomeWorkCorrect items; copying it, directly or through Clone, adds
 * a Clone of every source element in index order.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Newtonsoft.Json;

namespace Galnolor.EpsInterface.HomeWorkCorrect
{
	[Serializable]
	public class TBrHomeWorkCorrectSet : TBoRecordSet<TBrHomeWorkCorrect>
	{
		public TBrHomeWorkCorrectSet()
		{
		}

		/// <summary>
		/// Passing null yields an empty set instead of throwing; the cast assumes each element's
		/// Clone returns a TBrHomeWorkCorrect.
		/// </summary>
		public TBrHomeWorkCorrectSet(TBrHomeWorkCorrectSet reference)
		{
			if (reference == null)
				return;

			for (int i = 0; i < reference.Count; i++)
			{
				this.Add((TBrHomeWorkCorrect)reference[i].Clone());
			}
		}

		protected TBrHomeWorkCorrectSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public override object Clone()
		{
			return new TBrHomeWorkCorrectSet(this);
		}
	}
}
