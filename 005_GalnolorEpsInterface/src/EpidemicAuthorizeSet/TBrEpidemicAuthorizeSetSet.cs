/*
 * Holds epidemic prevention app authorization records. The copy constructor, which Clone uses,
 * adds a clone of each record rather than the record itself, so the copy and the source share no
 * record objects.
 */
namespace Galnolor.EpsInterface.EpidemicAuthorizeSet
{
    #region TBrEpidemicAuthorizeSetSet

    /// <summary>
    /// 疫情防控App授权的记录集合
    /// </summary>
    [System.Serializable]
    public class TBrEpidemicAuthorizeSetSet : Galnolor.CoBusiness.TBoRecordSet<TBrEpidemicAuthorizeSet>
    {
        public TBrEpidemicAuthorizeSetSet() { }

        public TBrEpidemicAuthorizeSetSet(TBrEpidemicAuthorizeSetSet reference)
        {
            // A null reference gives an empty set instead of throwing.
            if (reference == null)
                return;

            for (int i = 0; i < reference.Count; ++i)
            {
                // The cast needs each record's Clone to return a TBrEpidemicAuthorizeSet; any
                // other type throws InvalidCastException here.
                this.Add((TBrEpidemicAuthorizeSet)reference[i].Clone());
            }
        }

        protected TBrEpidemicAuthorizeSetSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        public override object Clone()
        {
            return new TBrEpidemicAuthorizeSetSet(this);
        }
    }

    #endregion
}
