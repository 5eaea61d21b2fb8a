/*
 * Holds department member fields in the order they are added. Instances can start empty, take a
 * params array, or copy another instance. Clone goes through the copy constructor, so a clone is a
 * new collection holding the same field values in the same order. The serialization constructor
 * leaves restoring to the base class.
 */
namespace Galnolor.EpsInterface.Department
{
    #region TBrDepartmentMemberFields
    /// <summary>
    /// 部门成员的字段集合
    /// </summary>
    public class TBrDepartmentMemberFields : Galnolor.CoBusiness.TBoFields<BrDepartmentMemberField>
    {
        public TBrDepartmentMemberFields() { }
        /// <summary>
        /// A null array leaves the collection empty. Each element is added in array order, and no
        /// check for duplicates is made here.
        /// </summary>
        public TBrDepartmentMemberFields(params BrDepartmentMemberField[] fields) : this()
        {
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; ++i)
                    this.Add(fields[i]);
            }
        }
        /// <summary>
        /// Elements are added as they are, not cloned. A null reference gives an empty collection.
        /// </summary>
        public TBrDepartmentMemberFields(TBrDepartmentMemberFields reference) : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; ++i)
                    this.Add(reference[i]);
            }
        }
        protected TBrDepartmentMemberFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
        public override object Clone()
        {
            return new TBrDepartmentMemberFields(this);
        }
    }
    #endregion
}
