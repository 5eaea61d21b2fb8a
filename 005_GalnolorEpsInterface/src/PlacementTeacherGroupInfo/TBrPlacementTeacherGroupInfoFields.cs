/*
 * Collects BrPlacementTeacherGroupInfoField values into a field list, either from a params array
 * or from another list. Both paths start from the parameterless constructor and then add the
 * entries one by one in source order. Clone builds a new list through the copy path, which adds
 * the same field values without cloning them.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PlacementTeacherGroupInfo
{
    [Serializable]
    public class TBrPlacementTeacherGroupInfoFields : Galnolor.CoBusiness.TBoFields<BrPlacementTeacherGroupInfoField>
    {
        #region Constructors

        public TBrPlacementTeacherGroupInfoFields()
        {
        }

        public TBrPlacementTeacherGroupInfoFields(params BrPlacementTeacherGroupInfoField[] fields)
            : this()
        {
            // A null array leaves the list empty. A call with no arguments passes an empty array,
            // which adds nothing.
            if (fields != null)
                for (int i = 0; i < fields.Length; ++i)
                    this.Add(fields[i]);
        }

        public TBrPlacementTeacherGroupInfoFields(TBrPlacementTeacherGroupInfoFields reference)
            : this()
        {
            // A null reference leaves the copy empty.
            if (reference != null)
                for (int i = 0; i < reference.Count; ++i)
                    this.Add(reference[i]);
        }

        protected TBrPlacementTeacherGroupInfoFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        

        #region ICloneable Members

        public override object Clone()
        {
            return new TBrPlacementTeacherGroupInfoFields(this);
        }

        #endregion
    }
}
