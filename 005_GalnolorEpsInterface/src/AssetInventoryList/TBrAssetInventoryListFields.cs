/*
 * Holds an ordered list of asset inventory list fields, filled from a params array or from another
 * list. Clone returns an independent list object that holds the same fields in the same order.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetInventoryList
{
    /// <summary>
    /// 资产清查盘点表
    /// </summary>
    [Serializable]
    public class TBrAssetInventoryListFields : TBoFields<BrAssetInventoryListField>
    {
        public TBrAssetInventoryListFields()
        {
        }

        public TBrAssetInventoryListFields(params BrAssetInventoryListField[] fields)
        : this()
        {
            // A null array, such as an explicit null passed to params, gives an empty list.
            // Otherwise each field is added in array order.
            if (fields != null)
                for (int i = 0; i < fields.Length; i++)
                    Add(fields[i]);
        }

        public TBrAssetInventoryListFields(TBrAssetInventoryListFields reference)
        : this()
        {
            // Copies elements one by one without cloning them, so the new list matches the source
            // in order and count.
            if (reference != null)
                for (int i = 0; i < reference.Count; i++)
                    Add(reference[i]);
        }

        protected TBrAssetInventoryListFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Goes through the copy constructor, so only the list object is new.
        /// </summary>
        public override object Clone()
        {
            return new TBrAssetInventoryListFields(this);
        }

    }
}
