/*
 * Holds a set of TBrTrainingTopic records on TBoRecordSet, where copying the set or calling Clone
 * gives each copy its own cloned records.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TrainingTopic
{
	[Serializable]
	public class TBrTrainingTopicSet : TBoRecordSet<TBrTrainingTopic>
	{
		public TBrTrainingTopicSet()
		{}

		public TBrTrainingTopicSet(TBrTrainingTopicSet reference)
		{
			if (reference != null)
			{
				for (int c = 0; c < reference.Count; c++)
				{
					// A null reference gives an empty set; otherwise each record is cloned in
					// source order.
					this.Add((TBrTrainingTopic)reference[c].Clone());
				}
			}
		}

		protected TBrTrainingTopicSet(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{}

		public override object Clone()
		{
			return new TBrTrainingTopicSet(this);
		}
	}
}
