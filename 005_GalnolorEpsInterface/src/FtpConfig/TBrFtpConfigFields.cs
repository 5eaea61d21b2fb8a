/*
 * Collects BrFtpConfigField values on the TBoFields base, which provides Add, Count and indexing.
 * The params and copy constructors both append items one at a time in source order. Clone builds
 * its result with the copy constructor, so a list of three fields clones into a new list holding
 * the same three in the same positions.
 */
using Galnolor.CoBusiness;
using System;
using System.Runtime.Serialization;//ISerializable項目
namespace Galnolor.EpsInterface.FtpConfig
{
    /// <summary>
    /// BrFtpConfig集合
    /// </summary>
    [Serializable]
    public class TBrFtpConfigFields : TBoFields<BrFtpConfigField>
    {
        /// <summary>
        /// 初始化
        /// </summary>
        public TBrFtpConfigFields()
            : base()
        {
        }
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="fields"></param>
        public TBrFtpConfigFields(params BrFtpConfigField[] fields)
            : this()
        {
            // Callers may pass no fields at all; a null array is skipped, so the result is simply
            // empty.
            if (fields != null)
            {
                for (int c = 0; c < fields.Length; c++)
                    Add(fields[c]);
            }
        }
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="reference"></param>
        public TBrFtpConfigFields(TBrFtpConfigFields reference)
            : this()
        {
            if ((object)reference != null)
            {
                for (int c = 0; c < reference.Count; c++)
                    Add(reference[c]);
            }
        }
        /// <summary>
        /// 序列化
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrFtpConfigFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        /// <summary>
        /// 複製
        /// </summary>
        /// <returns></returns>
        public override Object Clone()
        {
            return new TBrFtpConfigFields(this);
        }
    }
}
