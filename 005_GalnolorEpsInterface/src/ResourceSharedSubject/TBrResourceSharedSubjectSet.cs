/*
 * Serializable record set of resource-shared-subject business objects, built on the generic
 * record-set base class. A copy is made by cloning each record in order into a new set, and Clone
 * goes through that copy constructor.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ResourceSharedSubject
{
    /// <summary>
    /// 资源共享范围学科对象集合
    /// TBrResourceSharedSubjectSet
    /// 文件名：TBr_ResourceSharedSubjectSet.cs
    /// 功能：  资源共享范围学科对象集合
    /// 时间：  Fri May 13 15:55:21 GMT+08:00 2011
    /// </summary>
    [Serializable]
    public class TBrResourceSharedSubjectSet : TBoRecordSet<TBrResourceSharedSubject>
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// 注意：具有Identity属性的业务对象集合不能指定ID唯一性比较器
        /// </summary>
        public TBrResourceSharedSubjectSet()
            : base()
        {
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        public TBrResourceSharedSubjectSet(TBrResourceSharedSubjectSet reference)
            : base()
        {
            // A null source leaves the new set empty.
            if (reference == null) return;

            // Index order is kept, so the copy lists records in the same order as the source.
            for (int i = 0; i < reference.Count; i++)
            {
                // Each record supplies its own copy through Clone, and the copy is cast back to
                // the record type before it is added.
                base.Add((TBrResourceSharedSubject)((TCoExchangeable)reference[i]).Clone());
            }
        }

        /// <summary>
        /// 序列化构造函数
        /// </summary>
        protected TBrResourceSharedSubjectSet(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }

        #endregion 构造函数

        /// <summary>
        /// 复制所有字段的值
        /// </summary>
        public override object Clone()
        {
            // The returned set holds the copies made by each record's Clone, not the source
            // records.
            return new TBrResourceSharedSubjectSet(this);
        }
    }
}
