/*
 * A serializable typed collection of BrResourceSharedSubjectField items that can be built empty,
 * from an argument list, or from another collection, and whose Clone builds a new collection
 * through the copying constructor.
 */
namespace Galnolor.EpsInterface.ResourceSharedSubject
{
    using System;
    using System.Runtime.Serialization;
    using Galnolor.CoBusiness;

    [Serializable]
    public class TBrResourceSharedSubjectFields : TBoFields<BrResourceSharedSubjectField>
    {
        #region 构造函数
        public TBrResourceSharedSubjectFields() : base()
        {

        }
        /// <summary>
        /// A null array gives an empty collection; otherwise each element is added in array order.
        /// </summary>
        public TBrResourceSharedSubjectFields(params BrResourceSharedSubjectField[] fields) : this()
        {
            if (fields != null)
            {
                for (int index = 0; index < fields.Length; index++)
                {
                    this.Add(fields[index]);
                }
            }
        }

        public TBrResourceSharedSubjectFields(TBrResourceSharedSubjectFields reference) : this()
        {
            // Casting to object makes this a plain reference null check, bypassing any overloaded
            // == operator.
            if ((object)reference != null)
            {
                for (int index = 0; index < reference.Count; index++)
                {
                    this.Add(reference[index]);
                }
            }
        }
        /// <summary>
        /// Deserialization constructor; it adds nothing and hands the stored data to the base.
        /// </summary>
        protected TBrResourceSharedSubjectFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
        #endregion
        #region Clone
        public override object Clone()
        {
            return new TBrResourceSharedSubjectFields(this);
        }
        #endregion
    }
}
