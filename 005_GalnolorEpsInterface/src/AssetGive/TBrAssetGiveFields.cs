/*
 * Holds an ordered list of asset give fields. It can be built from a params array, from another
 * list or from serialization data, and Clone returns a new list through the copy constructor.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetGive
{
    /// <summary>
    /// 资产发放表
    /// </summary>
    [Serializable]
    public class TBrAssetGiveFields : TBoFields<BrAssetGiveField>
    {
        public TBrAssetGiveFields()
        {
        }

        public TBrAssetGiveFields(params BrAssetGiveField[] fields)
        : this()
        {
            // A null array, including an explicit null passed to params, yields an empty list.
            // Otherwise fields are added in array order.
            if (fields != null)
                for (int i = 0; i < fields.Length; i++)
                    Add(fields[i]);
        }

        public TBrAssetGiveFields(TBrAssetGiveFields reference)
        : this()
        {
            // Elements are added as they are, without cloning, and keep the source's order.
            if (reference != null)
                for (int i = 0; i < reference.Count; i++)
                    Add(reference[i]);
        }

        protected TBrAssetGiveFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrAssetGiveFields(this);
        }
    }
}
