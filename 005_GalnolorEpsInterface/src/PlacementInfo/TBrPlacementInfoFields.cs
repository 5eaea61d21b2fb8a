/*
 * Collects BrPlacementInfoField values on top of TBoFields, either from an argument list or from
 * another collection, and Clone goes through the copy constructor.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.PlacementInfo
{
    public class TBrPlacementInfoFields : TBoFields<BrPlacementInfoField>
    {
        public TBrPlacementInfoFields():base()
        {

        }
        public TBrPlacementInfoFields(params BrPlacementInfoField[] fields)
            : this()
        {
            // A null array leaves the collection empty; otherwise fields are added in argument
            // order, so passing (a, b) gives a then b.
            if (fields != null)
                for (var i = 0; i < fields.Length; i++)
                    Add(fields[i]);
        }

        /// <summary>
        /// 构造器
        /// </summary>
        /// <param name="reference">域集合</param>
        public TBrPlacementInfoFields(TBrPlacementInfoFields reference)
            : this()
        {
            // Each element of the reference is added as it is, with no Clone call; a null
            // reference gives an empty collection.
            if (reference != null)
                for (var i = 0; i < reference.Count; i++)
                    Add(reference[i]);
        }

        protected TBrPlacementInfoFields(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #region ICloneable 成员

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>克隆对象</returns>
        public override object Clone()
        {
            return new TBrPlacementInfoFields(this);
        }

        #endregion

    }
}
