using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ConvertFile
{
    /// <summary>
    /// TBrConvertFileOrder 的摘要描述。
    /// </summary>
	public class TBrConvertFileOrder : TBoFieldOrder<BrConvertFileField>
	{
        /// <summary>
        /// Initializes a new instance of the TBrConvertFileOrder class.
        /// </summary>
        public TBrConvertFileOrder(): base()
		{	
		}
		
        /// <summary>
        /// Initializes a new instance of the TBrConvertFileOrder class.
        /// </summary>
        /// <param name="field">BrConvertFileField</param>
        /// <param name="order">BoOrderEnum</param>
		public TBrConvertFileOrder(BrConvertFileField field, BoOrderEnum order): base() 
		{
	        // The field and direction are set after the base constructor runs, so they replace
	        // whatever it set.
	        OrderField = field;
	        OrderType = order;
		}

		/// <summary>
		/// Initializes a new instance of the TBrConvertFileOrder class.
		/// </summary>
        /// <param name="reference">TBrConvertFileOrder</param>
		public TBrConvertFileOrder(TBrConvertFileOrder reference) : this()
		{
			// With a null reference the order keeps the defaults left by the parameterless
			// constructor.
			if ((object)reference != null)
			{
				// Both the field and the direction are copied, so the new order sorts the same way
				// as the source.
				OrderField = reference.OrderField;
				OrderType = reference.OrderType;
			}
		}

	    /// <summary>
        /// Initializes a new instance of the TBrConvertFileOrder class.
	    /// </summary>
	    /// <param name="info">SerializationInfo</param>
	    /// <param name="context">StreamingContext</param>
		protected TBrConvertFileOrder(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}		
		
		/// <summary>
		/// Returns an independent order object with the same field and direction.
		/// </summary>
		public override object Clone()
		{
            return new TBrConvertFileOrder(this);
		}
	}
}
