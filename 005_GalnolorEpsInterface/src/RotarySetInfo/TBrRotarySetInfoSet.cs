/*
 * Collects rotary-set records and copies a whole collection element by element, with Clone built
 * on that copy constructor.
 */
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using System;

namespace Galnolor.EpsInterface.RotarySetInfo
{
    /// <summary>
    /// jquery EasyUi datagrid Json数据集 TBrRotarySetInfo数据库表[RotarySetInfo]映射记录集
    /// </summary>
    [Serializable]
    public class TBrRotarySetInfoSet : TBoRecordSet<TBrRotarySetInfo>
    {
        public TBrRotarySetInfoSet()
            : base()
        {
        }
        public TBrRotarySetInfoSet(TBrRotarySetInfoSet reference)
        {
            if (reference != null)
                for (int index = 0; index < reference.Count; index++)
                {
                    // Each element is cloned and cast back, so the new set holds the objects Clone
                    // returns rather than the originals; a null reference gives an empty set.
                    base.Add((TBrRotarySetInfo)reference[index].Clone());
                }
        }
        protected TBrRotarySetInfoSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override Object Clone()
        {
            return new TBrRotarySetInfoSet(this);
        }
    }
}
