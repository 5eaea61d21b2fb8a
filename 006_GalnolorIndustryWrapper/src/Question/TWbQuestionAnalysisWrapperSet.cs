/*
 * Holds a record set of question-analysis wrappers that supports deep copying. The copy
 * constructor and Clone add a clone of each record, and the protected serialization constructor
 * lets the runtime rebuild the set through the base class.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.IndustryWrapper.Question
{
    /// <summary>
    /// 题目分析记录集类
    /// </summary>
    public class TWbQuestionAnalysisWrapperSet : TBoRecordSet<TWbQuestionAnalysisWrapper>
    {
        #region 构造函数
        /// <summary>
        /// 缺省构造函数
        /// </summary>
        public TWbQuestionAnalysisWrapperSet()
        {
        }

        /// <summary>
        /// 克隆构造函数
        /// </summary>
        public TWbQuestionAnalysisWrapperSet(TWbQuestionAnalysisWrapperSet reference)
        {
            // A null reference gives an empty set instead of an exception.
            if (reference == null) return;
            //克隆记录
            for (int i = 0; i < reference.Count; i++)
                this.Add((TWbQuestionAnalysisWrapper)reference[i].Clone());
        }
        #endregion

        #region 彻底解决序列化后的集合类无法反序列的问题
        /// <summary>
        /// Hands all the serialized state to the base record set, which lets a serialized set be
        /// read back as this type.
        /// </summary>
        protected TWbQuestionAnalysisWrapperSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        #endregion

        #region 实现基类方法
        /// <summary>
        /// Goes through the copy constructor, so each record is cloned, not shared.
        /// </summary>
        public override object Clone()
        {
            return new TWbQuestionAnalysisWrapperSet(this);
        }
        #endregion
    }
}
