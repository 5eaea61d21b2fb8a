/*
 * Keeps an ordered collection of BrCbrClassVideoField items on top of TBoFields. It can be built
 * empty, from a params array, or from another field set. Clone goes through the copy constructor,
 * which adds each source field as it is, so the copy is a separate collection holding the same
 * items. The serialization constructor hands restoring to the base class.
 */
#region Using directives

using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
#endregion

namespace Galnolor.EpsInterface.CbrClassVideo
{
    /// <summary>
    /// Eps题库课堂演练视频表的字段集
    /// </summary>
    public class TBrCbrClassVideoFields : TBoFields<BrCbrClassVideoField>
    {



        #region Constructors
        /// <summary>
        /// 初始化一个新的空字段集实例
        /// </summary>
        public TBrCbrClassVideoFields()
            : base()
        {
        }

        /// <summary>
        /// 用传入的字段数组初始化一个新的字段集实例
        /// </summary>
        /// <param name="fields">字段数组</param>
        public TBrCbrClassVideoFields(params BrCbrClassVideoField[] fields)
            : this()
        {
            // Passing null explicitly for the params array leaves the set empty. Calling with no
            // arguments gives a zero-length array, so the loop does not run and the set is also
            // empty.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                {
                    // Elements go to Add in argument order, so the set's order follows the call.
                    // Whether repeated fields stay depends on the base Add.
                    this.Add(fields[i]);
                }
            }
        }

        /// <summary>
        /// 用传入的字段集初始化一个新的字段集实例
        /// </summary>
        /// <param name="reference">参考字段集</param>
        public TBrCbrClassVideoFields(TBrCbrClassVideoFields reference)
            : this()
        {
            // A null reference yields an empty set rather than an exception.
            if (reference == null)
            {
                return;
            }

            for (int i = 0; i < reference.Count; i++)
            {
                // Unlike the record set copy, nothing is cloned here: both sets refer to the same
                // field items.
                this.Add(reference[i]);
            }
        }

        /// <summary>
        /// 用传入的分布式应用框架序列化信息和上下文初始化一个新的字段集实例
        /// </summary>
        /// <param name="info">分布式应用框架序列化信息</param>
        /// <param name="context">上下文</param>
        protected TBrCbrClassVideoFields(SerializationInfo info, StreamingContext context)          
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
            // Returns a new instance built by the copy constructor, holding this set's fields in
            // the same order.
            return new TBrCbrClassVideoFields(this);
        }

        #endregion


    }
}
