/*
 * Set of asset-repair fields on TBoFields, following the same pattern as the rent field set: a
 * params constructor adds the given fields in order, a copy constructor replays another instance's
 * items, and Clone returns such a copy.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetRepair
{
    /// <summary>
    /// Eps物业报修域；
    /// </summary>
    public class TBrAssetRepairFields : TBoFields<BrAssetRepairField>
    {
        #region 构造方法;
        public TBrAssetRepairFields()
        {
        }

        public TBrAssetRepairFields(params BrAssetRepairField[] fields)
            : this()
        {
            // A null array, as when null is passed explicitly, leaves the set empty instead of
            // throwing.
            if (fields == null)
            {
                return;
            }
            for (int i = 0; i < fields.Length; i++)
            {
                this.Add(fields[i]);
            }
        }

        public TBrAssetRepairFields(TBrAssetRepairFields reference)
            : this()
        {
            if (reference == null)
            {
                return;
            }
            for (int i = 0; i < reference.Count; i++)
            {
                this.Add(reference[i]);
            }
        }

        protected TBrAssetRepairFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion 构造方法结束;

        /// <summary>
        /// The result is a separate TBrAssetRepairFields object filled by the copy constructor, not
        /// this instance.
        /// </summary>
        public override object Clone()
        {
            return new TBrAssetRepairFields(this);
        }
    }
}
