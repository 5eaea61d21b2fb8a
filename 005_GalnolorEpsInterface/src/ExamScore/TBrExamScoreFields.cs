namespace Galnolor.EpsInterface.ExamScore
{
    using System;
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    using Galnolor.CoBusiness;

    /// <summary>
    /// TBrExamScoreFields
    /// </summary>
    public class TBrExamScoreFields : TBoFields<BrExamScoreField>
    {
        /// <summary>
        /// Construct method
        /// </summary>
        public TBrExamScoreFields()
            : base()
        {
        }

        /// <summary>
        /// Construct method
        /// </summary>
        /// <param name="fields">init fields</param>
        public TBrExamScoreFields(params BrExamScoreField[] fields)
            : this()
        {
            // Adds the given fields in argument order. A null array gives an empty list.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    Add(fields[i]);
            }
        }

        /// <summary>
        /// Construct method
        /// </summary>
        /// <param name="reference"></param>
        public TBrExamScoreFields(TBrExamScoreFields reference)
            : this()
        {
            // The items are enum values, so copying them directly already gives an independent
            // list. A null reference gives an empty list.
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                    Add(reference[i]);
            }
        }

        /// <summary>
        /// Construct method
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrExamScoreFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// ICloneable interface implementation
        /// </summary>
        /// <returns>返回类实例的复本</returns>
        public override object Clone()
        {
            // Copy through the copy constructor.
            return new TBrExamScoreFields(this);
        }
    }
}
