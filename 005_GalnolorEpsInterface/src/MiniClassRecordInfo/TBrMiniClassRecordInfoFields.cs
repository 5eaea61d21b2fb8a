/*
 * Names the BrMiniClassRecordInfoField values an operation on mini-class recording info should
 * use, held in the inherited TBoFields collection. A set is filled from a params array, from
 * another set, or by deserialization. Clone goes through the copy constructor, so the new set has
 * its own list that can be changed without touching the source.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.MiniClassRecordInfo
{
    /// <summary>
    /// 精品课录播信息 的操作字段集合
    /// </summary>
    public class TBrMiniClassRecordInfoFields : TBoFields<BrMiniClassRecordInfoField>
    {
        /// <summary>
        /// 缺省构造器
        /// </summary>
        public TBrMiniClassRecordInfoFields()
            : base()
        {
        }

        /// <summary>
        /// 构造支持指定多个操作字段的字段集合
        /// </summary>
        /// <param name="fields">多个操作字段</param>
        public TBrMiniClassRecordInfoFields(params BrMiniClassRecordInfoField[] fields)
            : this()
        {
            // A null array adds no fields; calling with no arguments passes an empty array, with
            // the same result.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    this.Add(fields[i]);
            }
        }

        /// <summary>
        /// 根据指定的构造一个新的字段集合
        /// </summary>
        /// <param name="reference">参考过的字段集合</param>
        public TBrMiniClassRecordInfoFields(TBrMiniClassRecordInfoFields reference)
            : this()
        {
            if (reference != null)
            {
                // Fields are added directly in index order, without Clone, so the copy keeps the
                // reference's order.
                for (int i = 0; i < reference.Count; i++)
                    this.Add(reference[i]);
            }
        }

        /// <summary>
        /// 反序列化构造器。
        /// </summary>
        protected TBrMiniClassRecordInfoFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 产生当前字段集合的一个拷贝。
        /// </summary>
        /// <returns>拷贝的备份</returns>
        public override Object Clone()
        {
            return (new TBrMiniClassRecordInfoFields(this));
        }


    }
}
