/*
 * Builds a typed collection of BrPointsLevelField values in one of three ways: empty, from an
 * argument list, or copied from another collection. Clone goes through the copy constructor, so
 * each clone is a new container.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PointsLevel
{
    public class TBrPointsLevelFields : TBoFields<BrPointsLevelField>
    {
        public TBrPointsLevelFields() : base() { }

        public TBrPointsLevelFields(params BrPointsLevelField[] fields)
            : this()
        {
            if (fields != null) for (int i = 0; i < fields.Length; i++) Add(fields[i]);
        }

        public TBrPointsLevelFields(TBrPointsLevelFields reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    // Elements are added in index order as the indexer returns them, without
                    // calling Clone, and a null reference gives an empty collection.
                    Add(reference[i]);
                }
            }
        }

        protected TBrPointsLevelFields(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public override object Clone()
        {
            return new TBrPointsLevelFields(this);
        }

    }
}
