/*
 * Keeps an ordered list of BrResourceUploadInfoField values in the TBoFields base and adds entries
 * through its Add method. Instances are built empty, from a params array of fields, from another
 * instance, or by the serialization constructor that passes everything to the base. Clone calls
 * the copy constructor, so a clone holds the same fields in the same order as its source.
 */
#region using

using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

#endregion

namespace Galnolor.EpsInterface.ResourceUploadInfo
{
    /// <summary>
    /// Galnolor.EpsInterface.ResourceUploadInfo fields
    /// </summary>
    public class TBrResourceUploadInfoFields : TBoFields<BrResourceUploadInfoField> 
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public TBrResourceUploadInfoFields () : base () {}

        /// <summary>
        /// 构造方法。
        /// </summary>
        /// <param name="fields">元素字段内容。</param>
        public TBrResourceUploadInfoFields (params BrResourceUploadInfoField[] fields) : this() 
        {
            // An explicit null array is ignored, which leaves the list empty, the same result as
            // calling with no arguments.
            if(fields != null) 
            {
                // Fields are appended in argument order; this loop does not check for duplicates,
                // so a field passed twice is added twice.
                for (int i = 0; i < fields.Length; i++) base.Add (fields[i]);
            }
        }

        /// <summary>
        /// 克隆对象。
        /// </summary>
        /// <param name="reference">被克隆对象。</param>
        public TBrResourceUploadInfoFields (TBrResourceUploadInfoFields reference) : this () 
        {
            // A null reference gives an empty list rather than an exception.
            if (reference != null) 
            {
                // Indexes 0 through Count - 1 are copied in order, so a source with 4 fields gives
                // a copy whose items 0 to 3 match the source's.
                for (int i = 0; i < reference.Count; i++)
                {
                    base.Add (reference[i]);
                }
            }
        }

        #region " Serializable support "

        /// <summary>
		/// 支持系列化的构造方法。
		/// </summary>
		/// <param name="info">信息。</param>
		/// <param name="context">上下文。</param>
		protected TBrResourceUploadInfoFields (SerializationInfo info, StreamingContext context) : base (info,context){}

		#endregion

        #region ICloneable Members

        /// <summary>
        /// 克隆对象。
        /// </summary>
        /// <returns>克隆结果。</returns>
        public override object Clone()
        {
            // Returns a new list filled by the copy constructor, so the copy and the source can
            // grow separately.
            return new TBrResourceUploadInfoFields(this);
        }

        #endregion
    }
}
