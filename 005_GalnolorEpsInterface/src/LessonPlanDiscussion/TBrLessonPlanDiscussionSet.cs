/*
 * Holds a serializable set of lesson-plan discussion records on top of TBoRecordSet and adds a
 * deep-copy path to it. Clone calls the copy constructor, and that constructor clones each record
 * in turn, so the new set holds its own record objects. The protected serialization constructor
 * hands all restoring to the base class.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Galnolor.EpsInterface.LessonPlanDiscussion
{
    /// <summary>
    /// 教学计划备课讨论表数据集
    /// 创建于2020/11/25 11:38:00
    /// </summary>
    [Serializable()]
    public class TBrLessonPlanDiscussionSet : TBoRecordSet<TBrLessonPlanDiscussion>
    {
        #region 构造函数
        /// <summary>
        /// 创建教学计划备课讨论表数据集实例
        /// </summary>
        public TBrLessonPlanDiscussionSet()
        {
        }

        /// <summary>
        /// 创建教学计划备课讨论表数据集实例
        /// </summary>
        /// <param name="reference">复制自的数据实体</param>
        public TBrLessonPlanDiscussionSet(TBrLessonPlanDiscussionSet reference)
        {
            // A null source gives an empty set instead of an exception.
            if (reference == null)
                return;
            for (int i = 0; i < reference.Count; i++)
            {
                // Records are cloned in index order, so a source of three records gives three
                // clones in the same positions; the as cast would add null for a clone of any
                // other type.
                this.Add(reference[i].Clone() as TBrLessonPlanDiscussion);
            }
        }

        /// <summary>
        /// 反序列化构造函数
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化场景</param>
        protected TBrLessonPlanDiscussionSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
        #region ICoExchangeable 成员
        /// <summary>
        /// 克隆:创建当前数据实体副本
        /// </summary>
        /// <returns>返回当前数据集副本</returns>
        public override object Clone()
        {
            return new TBrLessonPlanDiscussionSet(this);
        }
        #endregion
    }
}
