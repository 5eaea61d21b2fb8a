using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ChapterInfo
{
	/// <summary>
	/// Field order series.
	/// </summary>
	[Serializable]
	public class TBrChapterInfoOrders : TBoFieldOrders<BrChapterInfoField, TBrChapterInfoOrder>
	{
        /// <summary>
        /// default constructor
        /// </summary>
		public TBrChapterInfoOrders() {}

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="orders">order array</param>
		public TBrChapterInfoOrders(params TBrChapterInfoOrder[] orders) : this()
		{
			// A null array adds nothing; orders are added in the given order without cloning, so
			// the caller's instances are shared.
			if (orders != null) 
				for(int i = 0; i < orders.Length; i++) Add(orders[i]);
		}

        /// <summary>
        /// copy constructor
        /// </summary>
        /// <param name="reference">reference object</param>
		public TBrChapterInfoOrders(TBrChapterInfoOrders reference) : this()
		{
			// Each order is cloned, so changing an entry in the copy leaves the reference series
			// untouched.
			if (reference != null) 
				for(int i = 0; i < reference.Count; i++) Add((TBrChapterInfoOrder)reference[i].Clone());
		}

		/// <summary>
		/// Deserialization constructor; the base rebuilds the stored orders.
		/// </summary>
		public TBrChapterInfoOrders(SerializationInfo info, StreamingContext context) : base(info, context) {}

		#region ICloneable

        /// <summary>
        /// create a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>a new object that is a copy of this instance.
        /// </returns>
		public override object Clone()
		{
			return new TBrChapterInfoOrders(this);
		}

		#endregion

	}
}
