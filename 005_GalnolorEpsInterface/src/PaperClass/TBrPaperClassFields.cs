/*
 * Holds BrPaperClassField values, filled from a params array or copied from another instance.
 * Clone returns a new instance made by the copy constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PaperClass
{
    /// <summary>
    /// 学校屏-试卷班级互斥（EPS_PAPER_CLASS）字段集合类
    /// </summary>
    public class TBrPaperClassFields : TBoFields<BrPaperClassField>
    {
        public TBrPaperClassFields():base()
        {}

        public TBrPaperClassFields(params BrPaperClassField[] fields):this()
        {
            if(fields != null)
            {
                for(var i = 0;i<fields.Length;i++)
                    Add(fields[i]);
            }
        }

        public TBrPaperClassFields(TBrPaperClassFields reference):this()
        {
            if(reference != null)
            {
                // Elements are added as they are, not cloned, and in the same order. A null
                // reference gives an empty list.
                for(var i =0;i<reference.Count;i++)
                    Add(reference[i]);
            }
        }

        /// <summary>
        /// Restores the list through the base class; this class keeps no state of its own.
        /// </summary>
        protected TBrPaperClassFields(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrPaperClassFields(this);
        }
    }
}
