/*
 * A serializable record set of teaching-material-to-course relation records, built on
 * TBoRecordSet. The copy constructor fills the new set with a clone of each source record, not the
 * same record objects. Clone builds its result through that constructor, so a cloned set and its
 * source hold separate record instances.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.TeachMaterialCourseRelation {
    /// <summary>
    /// 作用描述。TBrTeachMaterialCourseRelationSet表示教材与课程匹配关系记录集，继承TBoRecordSet。
    /// </summary>
    [Serializable()]
    public class TBrTeachMaterialCourseRelationSet : TBoRecordSet<TBrTeachMaterialCourseRelation> {
        /// <summary>
        /// 默认的构造函数.
        /// </summary>
        public TBrTeachMaterialCourseRelationSet() {

        }

        /// <summary>
        /// 拷贝构造函数,按照参数提供的对象构造当前的对象状态.
        /// </summary>
        /// <param name="reference">拷贝构造函数,参数是同类型的对象,被拷贝者</param>
        public TBrTeachMaterialCourseRelationSet(TBrTeachMaterialCourseRelationSet reference) {
            // A null source gives an empty set instead of an exception.
            if (reference == null) return;

            // Copies by index, so records keep their source order; a source with Count 0 gives an
            // empty set.
            for (int i = 0; i < reference.Count; i++) {
                // Clone returns object, so the cast back to the record type is needed before Add.
                this.Add((TBrTeachMaterialCourseRelation)reference[i].Clone());
            }
        }

        /// <summary>
        /// 序列化构造函数反序列化机制的域.
        /// </summary>
        /// <param name="info">参数用于存储序列化所需要的数据</param>
        /// <param name="context">参数用于保存流的上下文信息</param>
        protected TBrTeachMaterialCourseRelationSet(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }

        /// <summary>
        /// 功能描述。公共方法，克隆。
        /// 
        /// 实现Allrun.CoCommon.TCoExchangeable的抽象方法Clone。
        /// </summary>
        /// <returns>返回克隆后的当前对象.</returns>
        public override object Clone() {
            // Delegates to the copy constructor, which clones each record.
            return new TBrTeachMaterialCourseRelationSet(this);
        }
    }
}
