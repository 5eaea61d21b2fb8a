/*
 * Describes one sort key for the teaching course and material relation table: a
 * BrTeachMaterialCourseRelationField paired with a BoOrderEnum direction, held in the inherited
 * OrderField and OrderType. An instance can be built empty, from a field and a direction, from
 * another instance, or from serialization data that the base class reads. Clone goes through the
 * copy constructor, so a clone has the same field and direction as its source.
 */
using Galnolor.CoCommon;
using System.Runtime.Serialization;
using Galnolor.EpsInterface.Training;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeachMaterialCourseRelation
{
    /// <summary>
    /// 教学课程教材关系({8649577f-cb8c-4f0f-8408-40104044a653})表字段排序类
    /// <para>教学课程教材关系字段排序</para>
    /// </summary>
    public class TBrTeachMaterialCourseRelationOrder : TBoFieldOrder<BrTeachMaterialCourseRelationField>
    {
        #region 成员函数

        /// <summary>
        /// 无参构造函数
        /// <para>构造函数</para>
        /// </summary>
        public TBrTeachMaterialCourseRelationOrder()
        {

        }

        /// <summary>
        /// 带参构造函数
        /// <para>带参构造函数</para>
        /// </summary>
        /// <param name="field">排序字段</param>
        /// <param name="order">排序方式</param>
        public TBrTeachMaterialCourseRelationOrder(BrTeachMaterialCourseRelationField field, BoOrderEnum order)
        {
            // Both values are assigned as given, with no check, so any pair of field and direction
            // is accepted.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 拷贝构造函数
        /// <para>拷贝构造函数</para>
        /// </summary>
        /// <param name="reference">字段排序的实例</param>
        public TBrTeachMaterialCourseRelationOrder(TBrTeachMaterialCourseRelationOrder reference)
            : this()
        {
            // A null reference leaves the instance as the parameterless constructor built it,
            // instead of throwing.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 序列化构造函数
        /// <para>序列化构造函数</para>
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化对象</param>
        protected TBrTeachMaterialCourseRelationOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        /// <summary>
        /// 复制对象
        /// <para>复制对象</para>
        /// </summary>
        /// <returns>值</returns>
        public override object Clone()
        {
            // The copy constructor does the work, so the result is always a new instance of this
            // exact type.
            return new TBrTeachMaterialCourseRelationOrder(this);
        }
        #endregion
    }
}
