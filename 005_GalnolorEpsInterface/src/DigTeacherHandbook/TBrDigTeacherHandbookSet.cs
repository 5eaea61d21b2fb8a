/*
 * Holds a list of TBrDigTeacherHandbook records. The copy constructor builds a new set from the
 * result of each item's Clone, and Clone delegates to that constructor, so any copy goes through
 * the same per-item cloning.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.DigTeacherHandbook
{
    /// <summary>
    /// 集合类
    /// </summary>
    [Serializable]
    public class TBrDigTeacherHandbookSet : TBoRecordSet<TBrDigTeacherHandbook>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrDigTeacherHandbookSet() { }


        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">被复制的对象</param>
        public TBrDigTeacherHandbookSet(TBrDigTeacherHandbookSet reference)
        {
            // A null reference leaves the new set empty instead of throwing.
            if (reference == null) return;
            TBrDigTeacherHandbook item;
            for (int i = 0; i < reference.Count; i++)
            {
                // Each element is cast to TCoExchangeable and its Clone result is cast back to
                // TBrDigTeacherHandbook; a mismatch in either cast throws an InvalidCastException.
                item = (TBrDigTeacherHandbook)((TCoExchangeable)reference[i]).Clone();
                // Appending in index order keeps the source's order; a source with three items
                // yields three cloned items at indexes 0 to 2.
                this.Add(item);
            }
        }
        

        /// <summary>
        /// 构造函数(序列化支持)
        /// </summary>
        /// <param name="info">序列化数据</param>
        /// <param name="context">数据流</param>
        protected TBrDigTeacherHandbookSet(SerializationInfo info, StreamingContext context) : base(info, context) { }
        
        
        #region 继承成员
        /// <summary>
        /// 复制集合
        /// </summary>
        /// <returns>复制的副本</returns>
        public override object Clone()
        {
            // The returned set contains the cloned items, not the original ones.
            return new TBrDigTeacherHandbookSet(this);
        }
        #endregion
    }
}
