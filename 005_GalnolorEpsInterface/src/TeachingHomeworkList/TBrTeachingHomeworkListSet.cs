/*
 * Holds an ordered, serializable collection of TBrTeachingHomeworkList records built on
 * TBoRecordSet. The copy constructor fills the new set with a clone of each source element, in the
 * source's order. Clone calls that copy constructor, so the copy gets its own element objects
 * rather than references to the source's elements.
 */
#region Using Directives

using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

#endregion

namespace Galnolor.EpsInterface.TeachingHomeworkList
{
    /// <summary>
    /// 业务对象集类，继承自TBoRecordSet，泛述类参数类型为：TBrTeachingHomeworkList。
    /// </summary>
    [Serializable]
    public class TBrTeachingHomeworkListSet : TBoRecordSet<TBrTeachingHomeworkList>
    {
        #region 构造-析构

        /// <summary>
        /// 初始化一个新创建的TBrTeachingHomeworkListSet对象（业务对象集）的默认实例。
        /// </summary>
        public TBrTeachingHomeworkListSet()
            : base()
        {
        }

        /// <summary>
        /// 以副本初始化一个新创建的TBrTeachingHomeworkListSet对象（业务对象集）的默认实例。
        /// </summary>
        /// <param name="reference">参考副本的业务对象集。</param>
        public TBrTeachingHomeworkListSet(TBrTeachingHomeworkListSet reference)
        {
            //如果为空实例，则返回。
            if (reference == null) return;
            // Index order from 0 to Count-1 keeps the copy in the source's sequence; an empty
            // source gives an empty set.
            for (int info = 0; info < reference.Count; info++)
            {
                // Elements are cast to TCoExchangeable to reach Clone and back to
                // TBrTeachingHomeworkList; either cast throws InvalidCastException if an element
                // or its clone has another type.
                this.Add((TBrTeachingHomeworkList)((TCoExchangeable)reference[info]).Clone());
            }
        }

        #endregion

        #region 反序列化构造

        /// <summary>
        /// 序列化构造函数，在反序列化期间调用。
        /// </summary>
        /// <param name="info">用于存储或检索被序列化对象的数据。</param>
        /// <param name="context">序列化流的来源和目标。</param>
        protected TBrTeachingHomeworkListSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region 克隆方法

        /// <summary>
        /// 创建当前实例的一个副本。
        /// </summary>
        /// <returns>当前实例的副本。</returns>
        public override object Clone()
        {
            // Goes through the copy constructor, so every element of the new set is a clone.
            return new TBrTeachingHomeworkListSet(this);
        }

        #endregion
    }
}
