/*
 * Holds a list of BrPaperAnswerListField values for the paper answer analysis table. The list can
 * be made empty, from a params array, from another list, or from serialized data, and Clone
 * returns a new list through the copy constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Newtonsoft.Json;
using System.Data.OleDb;

namespace Galnolor.EpsInterface.PaperAnswerList
{
    /// <summary>
    /// 试卷解析
    /// </summary>
    public class TBrPaperAnswerListFields : TBoFields<BrPaperAnswerListField>
    {
        #region 初始化
        public TBrPaperAnswerListFields()
            : base()
        { }

        public TBrPaperAnswerListFields(params BrPaperAnswerListField[] fields) : this()
        {
            // Null for the params array gives an empty list instead of an error.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    this.Add(fields[i]);
            }
        }

        public TBrPaperAnswerListFields(TBrPaperAnswerListFields reference) : this()
        {
            if (reference != null)
            {
                // Source entries are appended one by one in index order, without cloning each
                // entry.
                for (int i = 0; i < reference.Count; i++)
                    this.Add(reference[i]);
            }
        }

        protected TBrPaperAnswerListFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// The returned list is a new object, so adding to or removing from it leaves this list
        /// unchanged.
        /// </summary>
        public override object Clone()
        {
            return new TBrPaperAnswerListFields(this);
        }
        #endregion 初始化

    }
}
