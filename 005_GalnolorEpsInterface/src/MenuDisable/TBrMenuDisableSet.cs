namespace Galnolor.EpsInterface.MenuDisable
{
    using System;
    using System.Runtime.Serialization;

    using Galnolor.CoBusiness;
    using Galnolor.CoCommon;

    /// <summary>
    /// 代表一组 <c>TBrMenuDisable</c> 的集合。
    /// </summary>
    /// <threadsafety static="true" instance="false" />
    [Serializable ()]
    public class TBrMenuDisableSet : TBoRecordSet<TBrMenuDisable>
    {
        /// <summary>
        /// 创建一个新的 <c>TBrMenuDisableSet</c> 类实例。
        /// </summary>
        public TBrMenuDisableSet () : 
            base()
        {
        }

        /// <summary>
        /// 创建一个新的 <c>TBrMenuDisableSet</c> 类实例。
        /// </summary>
        /// <param name="reference">用于创建新实例的 <c>TBrMenuDisableSet</c> 实例</param>
        public TBrMenuDisableSet (TBrMenuDisableSet reference)
        {
            // A null reference returns early and leaves the set empty. This constructor does not
            // chain to another, so the base parameterless constructor runs implicitly first.
            if (reference == null)
            {
                return;
            }

            for (int i = 0; i < reference.Count; i++)
            {
                // Each record is cloned before being added, so editing a record in the copy never
                // changes the record in the reference set.
                this.Add((TBrMenuDisable)reference[i].Clone ());
            }
        }

        /// <summary>
        /// 创建一个新的 <c>TBrMenuDisableSet</c> 类实例。
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected TBrMenuDisableSet (SerializationInfo info, StreamingContext context) : 
            base(info, context)
        {
        }

        /// <summary>
        /// 克隆当前实例。
        /// </summary>
        /// <returns>克隆的实例</returns>
        public override object Clone ()
        {
            // Clone builds a deep copy through the copy constructor, cloning every contained
            // record.
            return new TBrMenuDisableSet (this);
        }
    }
}
