/*
 * A list of TBrLessonPlanOnlineTeacherOrder entries tied to BrLessonPlanOnlineTeacherField through
 * TBoFieldOrders. Orders passed to the params constructor are added as given, while the copy
 * constructor and Clone give a list of cloned orders. Null input to either filling constructor
 * leaves the list empty.
 */
#region

using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

#endregion


namespace Galnolor.EpsInterface.LessonPlanOnlineTeacher  {
    //TBrLessonPlanOnlineTeacherOrders ===================================

    /// <summary>
    /// {class} TBrLessonPlanOnlineTeacherOrders
    /// </summary>
    public class TBrLessonPlanOnlineTeacherOrders : TBoFieldOrders<BrLessonPlanOnlineTeacherField, TBrLessonPlanOnlineTeacherOrder> {
        #region Constructors ----------------------------------------------------

        public TBrLessonPlanOnlineTeacherOrders() { }

        public TBrLessonPlanOnlineTeacherOrders(params TBrLessonPlanOnlineTeacherOrder[] orders)
            : this() {
            if (orders == null) return;
            // Orders are added in argument order without copying. Calling with no arguments gives
            // an empty list.
            for (int i = 0; i < orders.Length; i++) Add(orders[i]);
        }


        public TBrLessonPlanOnlineTeacherOrders(TBrLessonPlanOnlineTeacherOrders reference)
            : this() {
            if (reference == null) return;
            // Walks the source from index 0 to Count-1, cloning each order and casting it back to
            // TBrLessonPlanOnlineTeacherOrder before adding it.
            for (int i = 0; i < reference.Count; i++) Add((TBrLessonPlanOnlineTeacherOrder)reference[i].Clone());
        }

        /// <summary>
        /// Serialization entry point, declared public here; restoring is left to the base
        /// constructor.
        /// </summary>
        public TBrLessonPlanOnlineTeacherOrders(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context) {
        }

        #endregion //-------------------------------------------------------------

        #region ICloneable Members ----------------------------------------------

        public override object Clone() {
            // The result holds clones of this list's orders, so changing an order in one list
            // leaves the other list unchanged.
            return new TBrLessonPlanOnlineTeacherOrders(this);
        }

        #endregion //-------------------------------------------------------------

    } //class TBrLessonPlanOnlineTeacherOrders
} //namespace
