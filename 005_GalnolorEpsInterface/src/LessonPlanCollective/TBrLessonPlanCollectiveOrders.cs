/*
 * A list of TBrLessonPlanCollectiveOrder entries tied to BrLessonPlanCollectiveField through
 * TBoFieldOrders. It can be built empty, from orders passed in, or as a copy of another list.
 * Clone builds its result through the copy constructor, and each filling constructor returns early
 * on null.
 */
#region

using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

#endregion


namespace Galnolor.EpsInterface.LessonPlanCollective  {
    //TBrLessonPlanCollectiveOrders ===================================

    /// <summary>
    /// {class} TBrLessonPlanCollectiveOrders
    /// </summary>
    public class TBrLessonPlanCollectiveOrders : TBoFieldOrders<BrLessonPlanCollectiveField, TBrLessonPlanCollectiveOrder> {
        #region Constructors ----------------------------------------------------

        public TBrLessonPlanCollectiveOrders() { }

        /// <summary>
        /// Adds the passed orders as they are, in argument order, without cloning them. The copy
        /// constructor below clones each order instead.
        /// </summary>
        public TBrLessonPlanCollectiveOrders(params TBrLessonPlanCollectiveOrder[] orders)
            : this() {
            if (orders == null) return;
            for (int i = 0; i < orders.Length; i++) Add(orders[i]);
        }


        public TBrLessonPlanCollectiveOrders(TBrLessonPlanCollectiveOrders reference)
            : this() {
            if (reference == null) return;
            // Each order is cloned and cast back to TBrLessonPlanCollectiveOrder, so the new list
            // does not share order objects with the source.
            for (int i = 0; i < reference.Count; i++) Add((TBrLessonPlanCollectiveOrder)reference[i].Clone());
        }

        /// <summary>
        /// Serialization entry point, declared public here; restoring is left to the base
        /// constructor.
        /// </summary>
        public TBrLessonPlanCollectiveOrders(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context) {
        }

        #endregion //-------------------------------------------------------------

        #region ICloneable Members ----------------------------------------------

        public override object Clone() {
            return new TBrLessonPlanCollectiveOrders(this);
        }

        #endregion //-------------------------------------------------------------

    } //class TBrLessonPlanCollectiveOrders
} //namespace
