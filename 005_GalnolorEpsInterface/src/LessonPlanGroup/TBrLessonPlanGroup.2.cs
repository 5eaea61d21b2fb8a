using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanGroup
{
    /// <summary>
    /// 备课学科组教研-老师授权关系表（EPS_LESSON_PLAN_GROUP）行集合对象
    /// </summary>
    [Serializable]
    public class TBrLessonPlanGroupSet : TBoRecordSet<TBrLessonPlanGroup>
    {
        public TBrLessonPlanGroupSet()
        {
        }

        /// <summary>
        /// Copies every row from the reference set; a null reference gives an empty set.
        /// </summary>
        public TBrLessonPlanGroupSet(TBrLessonPlanGroupSet reference)
        {
            if (reference == null)
                return;

            for (var i = 0; i < reference.Count; i++)
                Add((TBrLessonPlanGroup)reference[i].Clone());
        }

        protected TBrLessonPlanGroupSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public override object Clone()
        {
            // Deep copy of the group rows, in the same order.
            return new TBrLessonPlanGroupSet(this);
        }
    }


    /// <summary>
    /// 备课学科组教研-老师授权关系表（EPS_LESSON_PLAN_GROUP）排序对象
    /// </summary>
    public class TBrLessonPlanGroupOrder : TBoFieldOrder<BrLessonPlanGroupField>
    {
        /// <summary>
        /// Leaves the field and direction at their base defaults.
        /// </summary>
        public TBrLessonPlanGroupOrder()
        {
        }

        /// <summary>
        /// Builds a single sort key: the field to sort on and its direction.
        /// </summary>
        public TBrLessonPlanGroupOrder(BrLessonPlanGroupField field, BoOrderEnum order)
        {
            OrderField = field;
            OrderType = order;
        }

        public TBrLessonPlanGroupOrder(TBrLessonPlanGroupOrder reference)
            : this()
        {
            // A null reference leaves the defaults from the parameterless constructor in place.
            if (reference != null)
            {
                // Only the field and direction are copied over.
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        protected TBrLessonPlanGroupOrder(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override object Clone()
        {
            // Copies the field and direction into a new order object.
            return new TBrLessonPlanGroupOrder(this);
        }
    }
}
