/*
 * Defines a record set of TBrGradeGroup items whose copy constructor, and Clone through it, fill
 * the new set with a Clone of every source element in index order.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Newtonsoft.Json;

namespace Galnolor.EpsInterface.GradeGroup
{
	[Serializable]
	public class TBrGradeGroupSet : TBoRecordSet<TBrGradeGroup>
	{
		public TBrGradeGroupSet()
		{
		}

		/// <summary>
		/// A null reference leaves the set empty; otherwise each element is added as its own Clone
		/// result rather than the original object.
		/// </summary>
		public TBrGradeGroupSet(TBrGradeGroupSet reference)
		{
			if (reference == null)
				return;

			for (int i = 0; i < reference.Count; i++)
			{
				this.Add((TBrGradeGroup)reference[i].Clone());
			}
		}

		protected TBrGradeGroupSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public override object Clone()
		{
			return new TBrGradeGroupSet(this);
		}
	}
}
