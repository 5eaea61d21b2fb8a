/*
 * Collects BrTeacherMaterialInfoField values, filled either from a params list or from another
 * field set. Clone calls the copy constructor, and both filling constructors pass each value to
 * the base Add in order.
 */
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherMaterialInfo
{
    /// <summary>
    /// 波普素材字段集 
    /// </summary>
    public class TBrTeacherMaterialInfoFields : TBoFields<BrTeacherMaterialInfoField>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public TBrTeacherMaterialInfoFields()
            : base()
        {
        }

        /// <summary>
        /// 复制构造
        /// </summary>
        /// <param name="fields"></param>
        public TBrTeacherMaterialInfoFields(params BrTeacherMaterialInfoField[] fields)
            : this()
        {
            // A null array adds nothing, and with no arguments the params array is empty, so the
            // set also starts empty.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    this.Add(fields[i]);
            }
        }

        /// <summary>
        /// 复制构造
        /// </summary>
        /// <param name="reference"></param>
        public TBrTeacherMaterialInfoFields(TBrTeacherMaterialInfoFields reference)
            : this()
        {
            if (reference != null)
            {
                // Entries are added directly in index order, so the copy keeps the source order,
                // and whatever Add does with a repeated value applies here too.
                for (int i = 0; i < reference.Count; i++)
                    this.Add(reference[i]);
            }
        }

        /// <summary>
        /// 序列构造
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrTeacherMaterialInfoFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        
        /// <summary>
        /// 复制对象
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new TBrTeacherMaterialInfoFields(this);
        }
    }
}
