/*
 * Pairs one BrLessonPlanOnlineTeacherField with a BoOrderEnum direction as a single sort entry
 * built on TBoFieldOrder. An instance can be made empty, from a field and a direction, from
 * another instance, or by serialization, and Clone goes through the copy constructor.
 */
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.LessonPlanOnlineTeacher
{
    public class TBrLessonPlanOnlineTeacherOrder : TBoFieldOrder<BrLessonPlanOnlineTeacherField>
    {
        // 默认构造函数
        public TBrLessonPlanOnlineTeacherOrder()
        {
        }

        // 生成 TLessonPlanOnlineTeacher 实例的构造函数
        public TBrLessonPlanOnlineTeacherOrder(BrLessonPlanOnlineTeacherField field, BoOrderEnum order)
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        // 复制构造函数
        public TBrLessonPlanOnlineTeacherOrder(TBrLessonPlanOnlineTeacherOrder reference)
            : this()
        {
            // A null reference does not throw; the new instance is left as the parameterless
            // constructor made it.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }
        // 用于序列化的构造函数
        protected TBrLessonPlanOnlineTeacherOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        // 复制 TLessonPlanOnlineTeacher（顺序）的实例
        public override object Clone()
        {
            // Copies OrderField and OrderType through the copy constructor; callers must cast the
            // object result back to TBrLessonPlanOnlineTeacherOrder.
            return new TBrLessonPlanOnlineTeacherOrder(this);
        }
    } // class TBrLessonPlanOnlineTeacherOrder
} // namespace Galnolor.EpsInterface.LessonPlanOnlineTeacher
