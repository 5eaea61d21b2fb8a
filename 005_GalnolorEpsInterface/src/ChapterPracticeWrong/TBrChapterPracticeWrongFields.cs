/*
 * Keeps an ordered collection of BrChapterPracticeWrongField items on top of TBoFields. It is
 * filled from nothing, from a params array or from another set of the same type. Clone builds a
 * new instance through the copy constructor. That constructor adds each source field without
 * cloning it, so the two collections share their items. Deserialization is passed straight to the
 * base constructor.
 */
#region Using directives

using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
#endregion

namespace Galnolor.EpsInterface.ChapterPracticeWrong
{
    /// <summary>
    /// Eps题库试题章节练习试题错题表的字段集
    /// </summary>
    public class TBrChapterPracticeWrongFields : TBoFields<BrChapterPracticeWrongField>
    {



        #region Constructors
        /// <summary>
        /// 初始化一个新的空字段集实例
        /// </summary>
        public TBrChapterPracticeWrongFields()
            : base()
        {
        }

        /// <summary>
        /// 用传入的字段数组初始化一个新的字段集实例
        /// </summary>
        /// <param name="fields">字段数组</param>
        public TBrChapterPracticeWrongFields(params BrChapterPracticeWrongField[] fields)
            : this()
        {
            // An explicit null argument leaves the set empty. A call with no fields passes an
            // empty array and gives the same empty result.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                {
                    // Fields are added one by one in the order given. For example, passing fields
                    // a, b gives a set whose first item is a.
                    this.Add(fields[i]);
                }
            }
        }

        /// <summary>
        /// 用传入的字段集初始化一个新的字段集实例
        /// </summary>
        /// <param name="reference">参考字段集</param>
        public TBrChapterPracticeWrongFields(TBrChapterPracticeWrongFields reference)
            : this()
        {
            // A null source leaves the new set empty instead of failing.
            if (reference == null)
            {
                return;
            }

            for (int i = 0; i < reference.Count; i++)
            {
                // Each item is added by reference, not cloned, so the copy and the source hold the
                // same field items.
                this.Add(reference[i]);
            }
        }

        /// <summary>
        /// 用传入的分布式应用框架序列化信息和上下文初始化一个新的字段集实例
        /// </summary>
        /// <param name="info">分布式应用框架序列化信息</param>
        /// <param name="context">上下文</param>
        protected TBrChapterPracticeWrongFields(SerializationInfo info, StreamingContext context)          
            : base(info, context)
        {
                
        }
        #endregion

        #region Methods

        /// <summary>
        /// 执行克隆操作
        /// </summary>
        /// <returns>克隆得到的字段集</returns>
        public override object Clone()
        {
            // The copy constructor builds the result, so only the collection is new and its field
            // items are shared with this set.
            return new TBrChapterPracticeWrongFields(this);
        }

        #endregion


    }
}
