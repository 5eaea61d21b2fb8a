/*
 * Serializable record set of asset-borrow records built on TBoRecordSet; Clone goes through a copy
 * constructor that clones each record.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;

using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetBorrow
{
    [Serializable]
    public class TBrAssetBorrowSet : TBoRecordSet<TBrAssetBorrow>
    {
        public TBrAssetBorrowSet()
            : base()
        {
        }

        public TBrAssetBorrowSet(TBrAssetBorrowSet reference)
            : this()
        {
            // A null reference yields an empty set.
            if (reference == null) return;

            for (Int32 i = 0; i < reference.Count; ++i)
            {
                // Each record is cloned and cast back to TBrAssetBorrow, in the source's index
                // order.
                this.Add((TBrAssetBorrow)(reference[i].Clone()));
            }
        }
        protected TBrAssetBorrowSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        public override object Clone()
        {
            return new TBrAssetBorrowSet(this);
        }
    }
}
