/*
 * Keeps an ordered list of BrWSCCInstanceMonitorField items on top of TBoFields, filled from a
 * params array or copied from another list. Clone runs through the copy constructor, which adds
 * the source's items themselves, not clones of them, in their original order.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.WSCCInstanceMonitor
{
    /// <summary>
    /// 设备实例运行数据监测字段序列
    /// </summary>
    public class TBrWSCCInstanceMonitorFields : TBoFields<BrWSCCInstanceMonitorField>
    {
        /// <summary>
        /// 字段序列缺省构造
        /// </summary>
        public TBrWSCCInstanceMonitorFields()
        {
        }

        /// <summary>
        /// 初始化字段序列带参数构造
        /// </summary>
        /// <param name="fields">字段集合</param>
        public TBrWSCCInstanceMonitorFields(params BrWSCCInstanceMonitorField[] fields)
            : this()
        {
            // A null array gives an empty list; a call with no arguments passes an empty array and
            // gives the same result.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    Add(fields[i]);
            }
        }

        /// <summary>
        /// 初始化字段序列带参数构造
        /// </summary>
        /// <param name="reference">初始化的数组</param>
        public TBrWSCCInstanceMonitorFields(TBrWSCCInstanceMonitorFields reference)
            : this()
        {
            // A null source leaves the list empty rather than throwing.
            if (reference == null)
                return;

            // Items are added unchanged, so a source with three fields gives a copy with those
            // same three fields in the same order; nothing here is cloned.
            for (int i = 0; i < reference.Count; i++)
                Add(reference[i]);
        }

        #region ISerializable 成员

        /// <summary>
        /// 初始化字段序列带参数构造
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化文本结构</param>
        protected TBrWSCCInstanceMonitorFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion ISerializable 成员

        /// <summary>
        /// 克隆字段序列
        /// </summary>
        /// <returns>字段序列</returns>
        public override object Clone()
        {
            return new TBrWSCCInstanceMonitorFields(this);
        }
    }
}
