/*
 * Holds a serializable set of TBrKnotesForeClass records on top of TBoRecordSet and supports deep
 * copying. The copy constructor clones each record of a source set in index order, and Clone calls
 * it with the current instance. The deserialization constructor passes everything to the base
 * class.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.KnotesForeClass
{
    /// <summary>
    /// 艺术节看台使用班级记录集类(生成)。
    /// </summary>
    [Serializable]
    public class TBrKnotesForeClassSet : TBoRecordSet<TBrKnotesForeClass>
    {
        #region 构造方法

        /// <summary>
        /// 初始化默认实例。
        /// </summary>
        public TBrKnotesForeClassSet()
            : base()
        { }

        /// <summary>
        /// 构造一个实例。
        /// </summary>
        /// <param name="reference">指定的实例。</param>
        public TBrKnotesForeClassSet(TBrKnotesForeClassSet reference)
            : this()
        {
            // A null source leaves the new set empty instead of throwing.
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++)
            {
                // Each record is cloned, so the two sets do not share record objects. The cast
                // fails if an element's Clone returns another type.
                Add((TBrKnotesForeClass)reference[i].Clone());
            }
        }

        /// <summary>
        /// 反序列化初始化实例。
        /// </summary>
        /// <param name="info">SerializationInfo。</param>
        /// <param name="context">StreamingContext。</param>
        protected TBrKnotesForeClassSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
        #endregion

        #region 基本方法
        /// <summary>
        /// 复制当前实例。
        /// </summary>
        /// <returns>复制后的对象实例。</returns>
        public override object Clone() { return new TBrKnotesForeClassSet(this); }
        #endregion
    }
}
