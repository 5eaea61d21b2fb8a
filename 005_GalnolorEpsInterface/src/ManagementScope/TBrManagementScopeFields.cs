/*
 * An ordered list of BrManagementScopeField values, built empty, from a params list, or from
 * another instance. Clone reuses the copy constructor, giving a separate collection object that
 * holds the same fields in the same order.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ManagementScope
{
    public class TBrManagementScopeFields : TBoFields<BrManagementScopeField>
    {
        /// <summary>
        /// 管理范围对象字段集合
        /// </summary>
        public TBrManagementScopeFields()
            : base()
        {

        }

        /// <summary>
        /// 管理范围对象字段集合
        /// </summary>
        /// <param name="fields">指定的字段成员</param>
        public TBrManagementScopeFields(params BrManagementScopeField[] fields)
            : this()
        {
            // Passing an explicit null array yields an empty collection. Calling with no arguments
            // passes an empty array, which also adds nothing.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    this.Add(fields[i]);
            }
        }

        /// <summary>
        /// 管理范围对象字段集合
        /// </summary>
        /// <param name="reference">指定的对象字段集合</param>
        public TBrManagementScopeFields(TBrManagementScopeFields reference)
            : this()
        {
            if (reference != null)
            {
                // Elements are added as they are, without calling Clone, in index order.
                for (int i = 0; i < reference.Count; i++)
                    this.Add(reference[i]);
            }
        }

        protected TBrManagementScopeFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        /// <summary>
        /// 获取管理范围对象字段集合的副本
        /// </summary>
        /// <returns>返回管理范围对象字段集合的副本</returns>
        public override object Clone()
        {
            return new TBrManagementScopeFields(this);
        }
    }
}
