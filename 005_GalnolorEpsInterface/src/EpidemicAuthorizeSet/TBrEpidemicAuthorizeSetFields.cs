/*
 * Holds a set of epidemic authorization set field values on top of TBoFields. It can be built
 * empty, from a params list, from another set, or from serialized data. Clone reuses the copy
 * constructor, which adds the source's elements directly and does not call Clone on them.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.EpidemicAuthorizeSet
{
    /// <summary>
    /// 业务集(TBrEpidemicAuthorizeSetFields)。
    /// </summary>
    public class TBrEpidemicAuthorizeSetFields : TBoFields<BrEpidemicAuthorizeSetField>
    {
        #region  构造函数...
        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrEpidemicAuthorizeSetFields() { }

        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrEpidemicAuthorizeSetFields(params BrEpidemicAuthorizeSetField[] fields) : this()
        {
            // A null array, or a call with no arguments, leaves the set empty.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    Add(fields[i]);
            }
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrEpidemicAuthorizeSetFields(TBrEpidemicAuthorizeSetFields reference) : this()
        {
            if (reference != null)
            {
                // Elements are passed to Add as they are, in index order, without Clone; a null
                // reference gives an empty set.
                for (int i = 0; i < reference.Count; i++)
                    Add(reference[i]);
            }
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        protected TBrEpidemicAuthorizeSetFields(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        #region  其他方法...
        /// <summary>
        /// 返回业务集的深度复制。
        /// </summary>
        public override object Clone()
        {
            return new TBrEpidemicAuthorizeSetFields(this);
        }
        #endregion
    }
}
