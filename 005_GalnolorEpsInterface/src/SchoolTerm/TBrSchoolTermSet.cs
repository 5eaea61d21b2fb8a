/*
 * Keeps an ordered collection of school term records and lets it be copied in full. The copy
 * constructor clones each element of the source and adds the clone to the new set. Clone builds
 * its result through that same constructor.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.SchoolTerm
{
    /// <summary>
    /// TBrSchoolTermSet 的摘要说明。
    /// TBrSchoolTermSet类表示TBrSchoolTerm对象的有序集合。
    /// </summary>
    [Serializable]
    public class TBrSchoolTermSet : TBoRecordSet<TBrSchoolTerm>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrSchoolTermSet()
        {
        }
        /// <summary>
        /// 复制构造函数
        /// </summary>
        /// <param name="reference">对象实例</param>
        public TBrSchoolTermSet(TBrSchoolTermSet reference)
        {
            // A null reference gives an empty set instead of an exception.
            if (reference == null)
                return;
            for (int nIndex = 0; nIndex < reference.Count; nIndex++)
            {
                // Each element is cast to TCoExchangeable to call its Clone, and the result is
                // cast back, so the new set holds its own element objects.
                Add((TBrSchoolTerm)((TCoExchangeable)reference[nIndex]).Clone());
            }
        }
        /// <summary>
        /// 序列化构造函数
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">流上下文</param>
        protected TBrSchoolTermSet(SerializationInfo info, StreamingContext context) : base(info, context)
        { }
        /// <summary>
        /// 克隆（源于IClonable接口）
        /// </summary>
        /// <returns>克隆对象</returns>
        public override object Clone()
        {
            return new TBrSchoolTermSet(this);
        }
    }
}
