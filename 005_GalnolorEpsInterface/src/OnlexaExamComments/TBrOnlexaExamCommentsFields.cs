/*
 * Holds a list of BrOnlexaExamCommentsField values for the online marking results table. The list
 * can be created empty, from a params array, from another list, or through the serialization
 * constructor, and Clone builds its copy through the copy constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Newtonsoft.Json;
using System.Data.OleDb;

namespace Galnolor.EpsInterface.OnlexaExamComments
{
    /// <summary>
    /// 网上阅卷结果表
    /// </summary>
    public class TBrOnlexaExamCommentsFields : TBoFields<BrOnlexaExamCommentsField>
    {
        #region 初始化
        public TBrOnlexaExamCommentsFields()
            : base()
        { }

        public TBrOnlexaExamCommentsFields(params BrOnlexaExamCommentsField[] fields) : this()
        {
            // A null array leaves the list empty, as the base constructor created it.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    this.Add(fields[i]);
            }
        }

        public TBrOnlexaExamCommentsFields(TBrOnlexaExamCommentsFields reference) : this()
        {
            if (reference != null)
            {
                // Entries are added in the same order as the source and are not cloned; a null
                // source yields an empty list.
                for (int i = 0; i < reference.Count; i++)
                    this.Add(reference[i]);
            }
        }

        protected TBrOnlexaExamCommentsFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        public override object Clone()
        {
            return new TBrOnlexaExamCommentsFields(this);
        }
        #endregion 初始化

    }
}
