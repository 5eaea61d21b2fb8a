/*
 * Holds SaaS service application records and copies a set by cloning each element.
 */
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using System;

namespace Galnolor.EpsInterface.SaasServiceApply
{
    /// <summary>
    /// jquery EasyUi datagrid Json数据集 TBrSaasServiceApply数据库表[SaasServiceApply]映射记录集
    /// </summary>
    [Serializable]
    public class TBrSaasServiceApplySet : TBoRecordSet<TBrSaasServiceApply>
    {
        public TBrSaasServiceApplySet()
            : base()
        {
        }
        public TBrSaasServiceApplySet(TBrSaasServiceApplySet reference)
        {
            if (reference != null)
                for (int index = 0; index < reference.Count; index++)
                {
                    // Clone on an element returns object, hence the cast; a null reference skips
                    // the loop and leaves the new set empty.
                    base.Add((TBrSaasServiceApply)reference[index].Clone());
                }
        }
        protected TBrSaasServiceApplySet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override Object Clone()
        {
            // Delegates to the copy constructor, so the result holds clones of the elements.
            return new TBrSaasServiceApplySet(this);
        }
    }
}
