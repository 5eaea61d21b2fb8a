using Galnolor.CoBusiness;
using System;

namespace Galnolor.EpsInterface.AssetsPurchaceApplication
{
    /// <summary>Business object definition</summary>
    [Serializable]
    public class TBrAssetsPurchaceApplicationSet : TBoRecordSet<TBrAssetsPurchaceApplication>
    {
        #region Constructors
        /// <summary>Default constructor</summary>
        /// <remarks>Creates an empty instance</remarks>
        public TBrAssetsPurchaceApplicationSet()
            : base()
        {

        }
        /// <summary>Constructor accepting a collection object</summary>
        /// <param name="reference">The collection object to be copied</param>
        public TBrAssetsPurchaceApplicationSet(TBrAssetsPurchaceApplicationSet reference)
            : this()
        {
            // A null collection yields an empty set instead of throwing.
            if (reference != null)
            {
                // Each application is cloned, so editing an item in the copy leaves the source set
                // unchanged; items keep their source order.
                for (int i = 0; i < reference.Count; i++)
                    this.Add((TBrAssetsPurchaceApplication)reference[i].Clone());
            }
        }
        /// <summary>Serialization constructor</summary>
        protected TBrAssetsPurchaceApplicationSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }
        #endregion //Constructors


        /// <summary>Creates a copy of the current instance</summary>
        /// <returns>The copy object</returns>
        public override object Clone()
        {
            // The copy is built by the copy constructor, so it is a new set of cloned applications
            // and not a shared list.
            return new TBrAssetsPurchaceApplicationSet(this);
        }
    }
}
