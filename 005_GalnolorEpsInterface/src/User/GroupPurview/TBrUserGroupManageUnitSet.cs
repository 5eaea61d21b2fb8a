using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.User.GroupPurview
{
    /// <summary>
    /// <p>集合</p>
    /// </summary>
    [Serializable]
    public class TBrUserGroupManageUnitSet : TBoRecordSet<TBrUserGroupManageUnit>
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrUserGroupManageUnitSet() 
        {
        }

        /// <summary>
        /// 复制构造函数
        /// </summary>
        /// <param name="reference">需要复制的对象</param>
        public TBrUserGroupManageUnitSet(TBrUserGroupManageUnitSet reference)
        {
            // A null reference gives an empty set instead of an error.
            if (reference == null)
                return;

            // Each group permission record is cloned, so editing the copy does not change the
            // original set.
            for (Int32 i = 0; i < reference.Count; i++)
                this.Add((TBrUserGroupManageUnit)reference[i].Clone());
        }

        /// <summary>
        /// Initializes a new instance of the class with serialized data
        /// </summary>
        /// <param name="info">A System.Runtime.Serialization.SerializationInfo that holds the serialized object data about the InvestObject to be created</param>
        /// <param name="context">A System.Runtime.Serialization.StreamingContext that specifies the source for this ds serialization</param>
        protected TBrUserGroupManageUnitSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region 方法
        /// <summary>
        /// 复制对象方法
        /// </summary>
        /// <returns>复制后对象</returns>
        public override Object Clone()
        {
            // Returns a set of cloned records, so the copy is independent at record level.
            return new TBrUserGroupManageUnitSet(this);
        }
        #endregion
    }
}
