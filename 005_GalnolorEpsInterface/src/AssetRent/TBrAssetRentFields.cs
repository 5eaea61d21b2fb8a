/*
 * Set of rent-asset fields built on TBoFields, filled either from a params list or by copying
 * another instance; Clone reuses the copy constructor, so a clone receives the same fields in the
 * same order.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetRent
{
    /// <summary>
    /// Eps物业租赁资产域;
    /// </summary>
    public class TBrAssetRentFields : TBoFields<BrAssetRentField>
    {
        #region 构造方法;
        public TBrAssetRentFields()
        {
        }

        public TBrAssetRentFields(params BrAssetRentField[] fields)
            : this()
        {
            // Passing an explicit null array yields an empty set rather than an exception.
            if (fields == null)
            {
                return;
            }
            for (int i = 0; i < fields.Length; i++)
            {
                this.Add(fields[i]);
            }
        }

        public TBrAssetRentFields(TBrAssetRentFields reference)
            : this()
        {
            if (reference == null)
            {
                return;
            }
            // Items are replayed by index through Add, so whatever rules Add applies also hold for
            // the copy.
            for (int i = 0; i < reference.Count; i++)
            {
                this.Add(reference[i]);
            }
        }

        protected TBrAssetRentFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion 构造方法结束;

        public override object Clone()
        {
            return new TBrAssetRentFields(this);
        }
    }
}
