/*
 * Collects BrAssetUpgradeField entries into a TBoFields list. The list can be built empty, from a
 * params array or from another instance, and Clone produces a new instance through the copy
 * constructor.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetUpgrade
{
    public class TBrAssetUpgradeFields : TBoFields<BrAssetUpgradeField>
	{
        public TBrAssetUpgradeFields()
		{
		}

        public TBrAssetUpgradeFields(params BrAssetUpgradeField[] fields) : this()
		{
			if (fields == null) return;

			for (int inx = 0; inx < fields.Length; inx++)
                Add(fields[inx]);
		}

        /// <summary>
        /// Passes each entry of reference to Add in index order without calling Clone on it. A null
        /// reference yields an empty list.
        /// </summary>
        public TBrAssetUpgradeFields(TBrAssetUpgradeFields reference) : this()
		{
			if (reference == null) return;
			
            for (int inx = 0; inx < reference.Count; inx++)
                Add(reference[inx]);
		}

        protected TBrAssetUpgradeFields(SerializationInfo info, StreamingContext context) : base(info, context) {}

        public override object Clone()
        {
            return new TBrAssetUpgradeFields(this);
        }
	}
}
