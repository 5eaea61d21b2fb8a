using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.WSCCMenuDisable
{
    /// <summary>
    /// 表 WSCCMenuDisable 的自定义字段对象.
    /// </summary>
    public class TBrWSCCMenuDisableFields : TBoFields<BrWSCCMenuDisableField>
    {
        /// <summary>
        /// 构造一个 <see cref = "TBrWSCCMenuDisableFields" /> 的新实例.
        /// </summary>
        public TBrWSCCMenuDisableFields()
        {
        }

        /// <summary>
        /// 构造一个 <see cref = "TBrWSCCMenuDisableFields" /> 的新实例.
        /// </summary>
        /// <param name = "fields">自定义字段.</param>
        public TBrWSCCMenuDisableFields(params BrWSCCMenuDisableField[] fields)
            : this()
        {
            // Passing null, or no arguments, leaves the set empty instead of throwing.
            if (fields != null)
            {
                // Fields are added one at a time in argument order. Whether a duplicate is kept
                // depends on Add in the base class.
                for (int i = 0; i < fields.Length; i++)
                    Add(fields[i]);
            }
        }

        /// <summary>
        /// 构造一个 <see cref = "TBrWSCCMenuDisableFields" /> 的新实例.
        /// </summary>
        /// <param name = "reference">引用对象.</param>
        public TBrWSCCMenuDisableFields(TBrWSCCMenuDisableFields reference)
            : this()
        {
            // Copying from a null reference gives an empty field set.
            if (reference != null)
            {
                // Entries are added in index order, so the copy keeps the order of the source.
                for (int i = 0; i < reference.Count; i++) Add(reference[i]);
            }
        }

        /// <summary>
        /// 类型为 <see cref = "TBrWSCCMenuDisableFields"/> 的实例反序列化.
        /// </summary>
        /// <param name = "info"><see cref = "SerializationInfo"/>.</param>
        /// <param name = "context"><see cref = "StreamingContext"/>.</param>
        protected TBrWSCCMenuDisableFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 产生当前 <see cref = "TBrWSCCMenuDisableFields " /> 对象的副本.
        /// </summary>
        /// <returns>一个新对象，它是当前实例的副本.</returns>
        public override object Clone()
        {
            // The clone is a separate collection holding the same fields. Adding to or removing
            // from one collection leaves the other unchanged.
            return new TBrWSCCMenuDisableFields(this);
        }
    }
}
