/*
 * Holds a list of BrAssetHandlerField values on top of TBoFields, filled from an argument array or
 * copied from another list in index order. Clone builds its new list through the copy constructor,
 * which adds the source's entries themselves rather than cloned copies.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssetHandler
{
    #region 过滤器

    public class TBrAssetHandlerFields : TBoFields<BrAssetHandlerField>
    {
        public TBrAssetHandlerFields()
        {
        }

        public TBrAssetHandlerFields(params BrAssetHandlerField[] fields)
            : this()
        {
            // An explicit null argument yields an empty list instead of an exception.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    Add(fields[i]);
            }
        }

        public TBrAssetHandlerFields(TBrAssetHandlerFields reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                    Add(reference[i]);
            }
        }

        /// <summary>
        /// Protected, so only subclasses or serialization can call it; the base class restores the
        /// contents.
        /// </summary>
        protected TBrAssetHandlerFields(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrAssetHandlerFields(this);
        }
    }

    #endregion 过滤器
}
