/*
 * Holds BrPlacementStudentGroupInfoField values in a TBoFields collection built from an argument
 * list, from another instance, or through the protected serialization constructor that hands its
 * work to the base class.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.PlacementStudentGroupInfo
{
    public class TBrPlacementStudentGroupInfoFields : TBoFields<BrPlacementStudentGroupInfoField>
    {
        public TBrPlacementStudentGroupInfoFields():base()
        {

        }
        public TBrPlacementStudentGroupInfoFields(params BrPlacementStudentGroupInfoField[] fields)
            : this()
        {
            // Skipping a null array means an explicit null argument produces an empty collection
            // rather than an exception; order follows the arguments.
            if (fields != null)
                for (var i = 0; i < fields.Length; i++)
                    Add(fields[i]);
        }

        /// <summary>
        /// 构造器
        /// </summary>
        /// <param name="reference">域集合</param>
        public TBrPlacementStudentGroupInfoFields(TBrPlacementStudentGroupInfoFields reference)
            : this()
        {
            // Copies by adding the reference's elements directly in index order; Clone relies on
            // this, so a clone gets the same elements without any Clone call on them.
            if (reference != null)
                for (var i = 0; i < reference.Count; i++)
                    Add(reference[i]);
        }

        protected TBrPlacementStudentGroupInfoFields(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #region ICloneable 成员

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>克隆对象</returns>
        public override object Clone()
        {
            return new TBrPlacementStudentGroupInfoFields(this);
        }

        #endregion

    }
}
