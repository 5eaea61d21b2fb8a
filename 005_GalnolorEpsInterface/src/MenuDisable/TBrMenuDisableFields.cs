/*
 * A collection of BrMenuDisableField values, filled empty, from a params list in argument order,
 * or from another collection. Clone hands the current instance to the copy constructor, so the
 * copy lists the same fields in the same order. Later Add calls on either collection do not touch
 * the other.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.MenuDisable
{
    public class TBrMenuDisableFields : TBoFields<BrMenuDisableField>
    {
        /// <summary>
        /// 业务菜单禁用对象字段集合
        /// </summary>
        public TBrMenuDisableFields()
            : base()
        {

        }

        /// <summary>
        /// 业务菜单禁用对象字段集合
        /// </summary>
        /// <param name="fields">指定的字段成员</param>
        public TBrMenuDisableFields(params BrMenuDisableField[] fields)
            : this()
        {
            // A null array leaves the collection empty rather than throwing.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    this.Add(fields[i]);
            }
        }

        /// <summary>
        /// 业务菜单禁用对象字段集合
        /// </summary>
        /// <param name="reference">指定的对象字段集合</param>
        public TBrMenuDisableFields(TBrMenuDisableFields reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                    this.Add(reference[i]);
            }
        }

        /// <summary>
        /// This constructor is used when a serialized collection is read back, and the base
        /// constructor restores its contents.
        /// </summary>
        protected TBrMenuDisableFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }


        /// <summary>
        /// 获取业务菜单禁用对象字段集合的副本
        /// </summary>
        /// <returns>返回业务菜单禁用对象字段集合的副本</returns>
        public override object Clone()
        {
            return new TBrMenuDisableFields(this);
        }
    }
}
