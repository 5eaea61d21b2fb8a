/*
 * Holds a serializable set of TBrManagementScope records and supports copying it element by
 * element. The copy constructor calls each source element's Clone and adds the result to the new
 * set, and Clone delegates to that constructor. Deserialization goes through the base class's
 * serialization constructor.
 */
using System;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ManagementScope
{
    /// <summary>
    /// 业务记录集
    /// </summary>
    [System.Serializable]
    public class TBrManagementScopeSet : TBoRecordSet<TBrManagementScope>
    {
        #region 公开的方法

        /// <summary>
        /// 构造对象
        /// </summary>
        public TBrManagementScopeSet()
        {
        }

        /// <summary>
        /// 构造对象
        /// </summary>
        /// <param name="reference">指明对象的成员</param>
        public TBrManagementScopeSet(TBrManagementScopeSet reference)
        {
            // A null source produces an empty set instead of throwing.
            if (reference == null) return;
            for (int index = 0; index < reference.Count; index++)
            {
                // Each element is cast to TCoExchangeable to reach its Clone, and the result is
                // cast back to TBrManagementScope, so the new set holds the objects returned by
                // Clone rather than the source's own references.
                this.Add((TBrManagementScope)(((Galnolor.CoCommon.TCoExchangeable)reference[index]).Clone()));
            }
        }

        #endregion

        /// <summary>
        /// 序列化构造函数
        /// </summary>
        protected TBrManagementScopeSet(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            // Going through the copy constructor means a cloned set contains cloned elements, not
            // shared ones.
            return new TBrManagementScopeSet(this);
        }
    }
}
