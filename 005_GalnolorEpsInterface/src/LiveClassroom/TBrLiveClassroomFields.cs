/*
 * Lists which BrLiveClassroomField values a live-classroom operation works with, stored in the
 * inherited TBoFields collection. Fields come in through a params array, a reference set, or
 * deserialization. Clone builds a new set through the copy constructor, so adding to or removing
 * from the copy leaves the source's list as it was.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LiveClassroom
{
    /// <summary>
    /// 直播教室 的操作字段集合
    /// </summary>
    public class TBrLiveClassroomFields : TBoFields<BrLiveClassroomField>
    {
        /// <summary>
        /// 缺省构造器
        /// </summary>
        public TBrLiveClassroomFields()
            : base()
        {
        }

        /// <summary>
        /// 构造支持指定多个操作字段的字段集合
        /// </summary>
        /// <param name="fields">多个操作字段</param>
        public TBrLiveClassroomFields(params BrLiveClassroomField[] fields)
            : this()
        {
            // A null array adds nothing, so the set stays empty.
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
        public TBrLiveClassroomFields(TBrLiveClassroomFields reference)
            : this()
        {
            if (reference != null)
            {
                // Each field is added as it stands, with no Clone call, unlike the record and
                // order collections.
                for (int i = 0; i < reference.Count; i++)
                    this.Add(reference[i]);
            }
        }

        /// <summary>
        /// 反序列化构造器。
        /// </summary>
        protected TBrLiveClassroomFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 产生当前字段集合的一个拷贝。
        /// </summary>
        /// <returns>拷贝的备份</returns>
        public override Object Clone()
        {
            return (new TBrLiveClassroomFields(this));
        }


    }
}
