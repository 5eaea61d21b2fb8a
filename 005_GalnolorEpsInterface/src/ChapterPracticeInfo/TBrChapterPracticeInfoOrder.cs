using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ChapterPracticeInfo
{
	/// <summary>
	/// Field order record.
	/// </summary>
	public class TBrChapterPracticeInfoOrder : TBoFieldOrder<BrChapterPracticeInfoField>
	{
        /// <summary>
        /// default constructor
        /// </summary>
		public TBrChapterPracticeInfoOrder() {}

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="field">order field</param>
        /// <param name="order">order type</param>
		public TBrChapterPracticeInfoOrder(BrChapterPracticeInfoField field, BoOrderEnum order)
		{
			OrderField = field; 
			OrderType = order;
		}

        /// <summary>
        /// copy constructor
        /// </summary>
        /// <param name="reference">reference object</param>
		public TBrChapterPracticeInfoOrder(TBrChapterPracticeInfoOrder reference) : this()
		{
			// A null reference leaves the field and direction at the defaults set by the default
			// constructor.
			if (reference != null)
			{
				// Both values are copied directly, so the new order stands apart from the
				// reference.
				OrderField = reference.OrderField;
				OrderType = reference.OrderType;
			}
		}


		/// <summary>
		/// Lets the base type restore the field and direction when the order is deserialized.
		/// </summary>
		protected TBrChapterPracticeInfoOrder(SerializationInfo info, StreamingContext context) : base(info, context) {}

		#region ICloneable

        /// <summary>
        /// create a new object that is a copy of the current instance. 
        /// </summary>
        /// <returns>a new object that is a copy of this instance.</returns>
		public override object Clone()
		{
			// Delegates to the copy constructor, so a clone carries the same field and direction
			// as this order.
			return new TBrChapterPracticeInfoOrder(this);
		}

		#endregion

	}
}
