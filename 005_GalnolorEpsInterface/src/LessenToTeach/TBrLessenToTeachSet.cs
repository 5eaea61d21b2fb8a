/*
 * Holds TBrLessenToTeach records. Clone builds a new set through the copy constructor, which adds
 * a clone of every record in the same index order. The protected constructor passes serialization
 * data to the base record set.
 */
using System; 
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.LessenToTeach
{
	[Serializable]
	public class TBrLessenToTeachSet : TBoRecordSet<TBrLessenToTeach>
	{
		#region Constructor
		public TBrLessenToTeachSet() 
		{
		}

		public TBrLessenToTeachSet(TBrLessenToTeachSet reference)
		{
			// A null source leaves the new set empty.
			if (reference == null)
				return;

			for (int moveTo = 0; moveTo < reference.Count; moveTo++)
				Add((TBrLessenToTeach)reference[moveTo].Clone());
		}
		#endregion

		#region 建構式 for class TBrLessenToTeachSet (繼自.net 標準Serializable)
		protected TBrLessenToTeachSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Public Method		
		/// <summary>
		/// 複製此類別。
		/// </summary>
		/// <returns></returns>
		public override Object Clone()
		{
			return new TBrLessenToTeachSet(this);
		}
		#endregion Public Method
	}
}
