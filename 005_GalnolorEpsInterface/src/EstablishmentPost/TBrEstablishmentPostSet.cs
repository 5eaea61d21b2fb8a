/*
 * Holds public institution post records. Copying through the constructor or Clone clones every
 * record, so the two sets never hold the same record object.
 */
namespace Galnolor.EpsInterface.EstablishmentPost
{
    #region TBrEstablishmentPostSet

    /// <summary>
    /// 事业单位岗位的记录集合
    /// </summary>
    [System.Serializable]
    public class TBrEstablishmentPostSet : Galnolor.CoBusiness.TBoRecordSet<TBrEstablishmentPost>
    {
        public TBrEstablishmentPostSet() { }

        public TBrEstablishmentPostSet(TBrEstablishmentPostSet reference)
        {
            // A null reference returns early and leaves the set empty.
            if (reference == null)
                return;

            for (int i = 0; i < reference.Count; ++i)
            {
                // Records are copied in index order. The cast fails if a record's Clone returns a
                // different type.
                this.Add((TBrEstablishmentPost)reference[i].Clone());
            }
        }

        protected TBrEstablishmentPostSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        public override object Clone()
        {
            return new TBrEstablishmentPostSet(this);
        }
    }

    #endregion
}
