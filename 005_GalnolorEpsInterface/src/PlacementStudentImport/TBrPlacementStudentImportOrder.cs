using System;
using Galnolor.CoCommon;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PlacementStudentImport
{
    /// <summary>
    /// One sort key for student placement imports, combining a field with an order type.
    /// </summary>
    public class TBrPlacementStudentImportOrder : TBoFieldOrder<BrPlacementStudentImportField>
    {
        /// <summary>
        /// TBrPlacementStudentImportOrder constructor.
        /// </summary>
        public TBrPlacementStudentImportOrder()
            : base()
        {

        }

        /// <summary>
        /// TBrPlacementStudentImportOrder constructor.
        /// </summary>
        /// <param name="field">field is the field.</param>
        /// <param name="order">order is the order type.</param>
        public TBrPlacementStudentImportOrder(BrPlacementStudentImportField field, BoOrderEnum order)
        {
            // Unlike the copy constructor, this one does not chain to this() and relies on the
            // base default constructor.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// TBrPlacementStudentImportOrder constructor.
        /// </summary>
        /// <param name="reference">reference is the TBrPlacementStudentImportOrder.</param>
        public TBrPlacementStudentImportOrder(TBrPlacementStudentImportOrder reference)
            : this()
        {
            // With a null reference the order keeps its default field and order type.
            if (reference == null)
            {
                return;
            }

            this.OrderField = reference.OrderField;
            this.OrderType = reference.OrderType;
        }



        /// <summary>
        /// Constructor TBrPlacementStudentImportOrder.
        /// </summary>
        protected TBrPlacementStudentImportOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }




        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>clone</returns>
        public override Object Clone()
        {
            // The clone copies only the field and order type.
            return new TBrPlacementStudentImportOrder(this);
        }
    }


}
