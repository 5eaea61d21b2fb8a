/*
 * A serializable record set of personnel in-post and out-of-post records, built on TBoRecordSet.
 * Copying goes through the copy constructor, which adds a clone of each source record instead of
 * sharing the record objects. Clone reuses that constructor, so a cloned set holds its own record
 * instances in the same order as the source.
 */
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherPersonnel {
    /// <summary>
    /// 作用描述。TBrTeacherPersonnelInperOutPostSet表示人员进出岗记录集，继承TBoRecordSet。
    /// </summary>
    [System.Serializable]
    public class TBrTeacherPersonnelInperOutPostSet : TBoRecordSet<TBrTeacherPersonnelInperOutPost> {
        /// <summary>
        /// 默认的构造函数.
        /// </summary>
        public TBrTeacherPersonnelInperOutPostSet() {

        }

        /// <summary>
        /// 拷贝构造函数,按照参数提供的对象构造当前的对象状态.
        /// </summary>
        /// <param name="reference">拷贝构造函数,参数是同类型的对象,被拷贝者</param>
        public TBrTeacherPersonnelInperOutPostSet(TBrTeacherPersonnelInperOutPostSet reference) {
            // A null source leaves the new set empty rather than throwing.
            if (reference == null) return;

            // Walks the source by index, so the order is kept; with Count 0 nothing is added.
            for (int i = 0; i < reference.Count; i++) {
                // The cast is required because Clone returns object; each entry is a copy, not the
                // source's record.
                this.Add((TBrTeacherPersonnelInperOutPost)reference[i].Clone());
            }
        }

        /// <summary>
        /// 序列化构造函数反序列化机制的域.
        /// </summary>
        /// <param name="info">参数用于存储序列化所需要的数据</param>
        /// <param name="context">参数用于保存流的上下文信息</param>
        protected TBrTeacherPersonnelInperOutPostSet(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }

        /// <summary>
        /// 功能描述。公共方法，克隆。
        /// 
        /// 实现Allrun.CoCommon.TCoExchangeable的抽象方法Clone。
        /// </summary>
        /// <returns>返回克隆后的当前对象.</returns>
        public override object Clone() {
            // Produces a set of cloned records through the copy constructor.
            return new TBrTeacherPersonnelInperOutPostSet(this);
        }
    }
}
