/*
 * Holds a list of lesson-plan resource field values built on TBoFields, so callers can name a
 * group of columns at once. The list can be filled from a params array or copied from another
 * list, and Clone goes through that copy constructor. Both fill paths add each element as it is,
 * without calling Clone on it, so this copy is shallower than the record set copies.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.LessonPlanResource
{
    /// <summary>
    /// 教学计划教学资源表列表
    /// 创建于2020/11/25 11:51:59
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1036:OverrideMethodsOnComparableTypes")]
    public class TBrLessonPlanResourceFields : TBoFields<BrLessonPlanResourceField>
    {
        #region 构造函数
        /// <summary>
        /// 创建一个教学计划教学资源表列表实例
        /// </summary>
        public TBrLessonPlanResourceFields()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrLessonPlanResourceFields(params BrLessonPlanResourceField[] fields)
            : this()
        {
            // An explicit null for the params argument gives an empty list; a call with no
            // arguments passes a zero-length array, and the loop then does nothing.
            if (fields == null)
            {
                return;
            }
            for (int i = 0; i < fields.Length; i++)
            {
                // Elements go in by array position, so the list keeps the caller's order.
                this.Add(fields[i]);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrLessonPlanResourceFields(TBrLessonPlanResourceFields reference)
            : this()
        {
            // A null source leaves the new list empty rather than throwing.
            if (reference == null)
            {
                return;
            }
            for (int i = 0; i < reference.Count; i++)
            {
                // Each element is added directly, not cloned, so a source of four fields gives the
                // same four values in the same order.
                this.Add(reference[i]);
            }
        }

        /// <summary>
        /// 反序列化构造函数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrLessonPlanResourceFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
        #endregion
        #region ICoExchangeable 成员
        /// <summary>
        /// 克隆:创建当前列表副本
        /// </summary>
        /// <returns>返回当前列表副本</returns>
        public override object Clone()
        {
            return new TBrLessonPlanResourceFields(this);
        }
        #endregion

    }
}
