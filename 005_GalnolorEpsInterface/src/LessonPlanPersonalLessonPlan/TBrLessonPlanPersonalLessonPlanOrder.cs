/*
 * Pairs one BrLessonPlanPersonalLessonPlanField with a BoOrderEnum direction through
 * TBoFieldOrder. There are constructors for an empty order, a field and direction given directly,
 * and a copy of another order, and Clone goes through that copy. A null source leaves the new
 * order as the empty constructor made it.
 */
#region

using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

#endregion


namespace Galnolor.EpsInterface.LessonPlanPersonalLessonPlan {
    public class TBrLessonPlanPersonalLessonPlanOrder:TBoFieldOrder<BrLessonPlanPersonalLessonPlanField>  
    {

        #region Constructors ----------------------------------------------------

        public TBrLessonPlanPersonalLessonPlanOrder() { }

        /// <summary>
        /// Sets both values directly. It does not chain to the empty constructor as the copy
        /// constructor does.
        /// </summary>
        public TBrLessonPlanPersonalLessonPlanOrder(BrLessonPlanPersonalLessonPlanField field, BoOrderEnum order) {
            OrderField = field;
            OrderType = order;
        }


        public TBrLessonPlanPersonalLessonPlanOrder(TBrLessonPlanPersonalLessonPlanOrder reference)
            : this() {
            // Only OrderField and OrderType are copied.
            if (reference == null) return;
            OrderField = reference.OrderField;
            OrderType = reference.OrderType;
        }

        /// <summary>
        /// Serialization entry point; restoring is left to the base constructor.
        /// </summary>
        protected TBrLessonPlanPersonalLessonPlanOrder(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context) {
        }

        #endregion //-------------------------------------------------------------

        #region ICloneable Members ----------------------------------------------

        public override object Clone() {
            // The result is a separate order object with the same field and direction.
            return new TBrLessonPlanPersonalLessonPlanOrder(this);
        }

        #endregion //-------------------------------------------------------------

    } //class TBrLessonPlanPersonalLessonPlanOrder
} //namespace
