/*
 * Holds a list of BrGradeGroupMemberField entries on top of TBoFields. It is filled from a params
 * array or copied from another list, and Clone builds a new list through that copying constructor.
 */
namespace Galnolor.EpsInterface.GradeGroupMember
{
    using Galnolor.CoBusiness;
    using Galnolor.CoCommon;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    /// <summary>
    /// 字段列表
    /// </summary>
    public class TBrGradeGroupMemberFields : TBoFields<BrGradeGroupMemberField>
    {
        #region 构造方法

        /// <summary>
        /// TBrGradeGroupMemberFields
        /// </summary>
        public TBrGradeGroupMemberFields() : base() { }

        /// <summary>
        /// TBrGradeGroupMemberFields 构造函数
        /// </summary>
        /// <param name="fields">字段集合</param>
        public TBrGradeGroupMemberFields(params BrGradeGroupMemberField[] fields)
            : this()
        {
            // A null array leaves the list empty; with no arguments the array is empty and nothing
            // is added.
            if (fields != null)
            {
                for (int nIndex = 0; nIndex < fields.Length; nIndex++)
                {
                    base.Add(fields[nIndex]);
                }
            }
        }

        /// <summary>
        /// TBrGradeGroupMemberFields 构造函数
        /// </summary>
        /// <param name="reference">复制的源对象</param>
        public TBrGradeGroupMemberFields(TBrGradeGroupMemberFields reference)
            : this()
        {
            if (reference != null)
            {
                for (int nIndex = 0; nIndex < reference.Count; nIndex++)
                {
                    // Entries are added as they are, with no Clone call as in the orders
                    // collection, so the new list holds the same entry values as the source.
                    base.Add((BrGradeGroupMemberField)reference[nIndex]);
                }
            }
        }

        /// <summary>
        /// 构造方法 TBrGradeGroupMemberFields
        /// </summary>
        /// <param name="info"> 序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected TBrGradeGroupMemberFields(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        #endregion 构造方法

        #region 成员方法

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>字段集合</returns>
        public override object Clone()
        {
            // The returned list is a new instance, so adding or removing entries on it leaves this
            // list untouched.
            return new TBrGradeGroupMemberFields(this);
        }
        #endregion 成员方法
    }
}
