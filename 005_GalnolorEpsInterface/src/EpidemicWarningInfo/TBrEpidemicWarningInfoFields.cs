/*
 * Stores epidemic warning info field values in a set derived from TBoFields. The set can start
 * empty, from a params list of fields, from another set, or from serialized data. Clone delegates
 * to the copy constructor, which re-adds the source's elements without calling Clone on them.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.EpidemicWarningInfo
{
    /// <summary>
    /// 业务集(TBrEpidemicWarningInfoFields)。
    /// </summary>
    public class TBrEpidemicWarningInfoFields : TBoFields<BrEpidemicWarningInfoField>
    {
        #region  构造函数...
        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrEpidemicWarningInfoFields() { }

        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrEpidemicWarningInfoFields(params BrEpidemicWarningInfoField[] fields) : this()
        {
            // Passing null or no arguments leaves the set empty.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    Add(fields[i]);
            }
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrEpidemicWarningInfoFields(TBrEpidemicWarningInfoFields reference) : this()
        {
            if (reference != null)
            {
                // Each source element goes to Add unchanged, in index order; for a source holding
                // two fields the copy holds the same two. A null reference gives an empty set.
                for (int i = 0; i < reference.Count; i++)
                    Add(reference[i]);
            }
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        protected TBrEpidemicWarningInfoFields(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        #region  其他方法...
        /// <summary>
        /// 返回业务集的深度复制。
        /// </summary>
        public override object Clone()
        {
            return new TBrEpidemicWarningInfoFields(this);
        }
        #endregion
    }
}
