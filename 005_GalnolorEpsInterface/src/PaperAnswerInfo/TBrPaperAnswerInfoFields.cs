/*
 * Keeps a list of BrPaperAnswerInfoField values and relies on TBoFields for storage and
 * serialization.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PaperAnswerInfo
{
    public class TBrPaperAnswerInfoFields : TBoFields<BrPaperAnswerInfoField>
    {
        #region 初始化
        public TBrPaperAnswerInfoFields()
        {
        }
        /// <summary>
        /// Items are added one at a time from index 0 to the end, so for the fields A, B the
        /// collection receives A and then B; a null array adds nothing.
        /// </summary>
        public TBrPaperAnswerInfoFields(params BrPaperAnswerInfoField[] fields)
            : this()
        {
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    this.Add(fields[i]);
            }
        }
        public TBrPaperAnswerInfoFields(TBrPaperAnswerInfoFields reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                    this.Add(reference[i]);
            }
        }
        /// <summary>
        /// Deserialization is handed straight to the base class, because this type adds no state of
        /// its own to restore.
        /// </summary>
        protected TBrPaperAnswerInfoFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region public Properties

        #endregion

        #region public Methods
        public override object Clone()
        {
            TBrPaperAnswerInfoFields obj = new TBrPaperAnswerInfoFields(this);
            return obj;
        }
        #endregion
    }
}
