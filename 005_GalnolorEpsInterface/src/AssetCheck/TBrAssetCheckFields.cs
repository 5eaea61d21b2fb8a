/*
 * Keeps an ordered list of BrAssetCheckField items on top of TBoFields, filled from a params array
 * or copied from another list. Clone runs through the copy constructor, which adds the source's
 * items themselves, not clones, in the same order.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetCheck
{
    /// <summary>
    /// 校园资产盘点字段序列
    /// </summary>
    public class TBrAssetCheckFields : TBoFields<BrAssetCheckField>
    {
        /// <summary>
        /// 校园资产盘点字段序列缺省构造
        /// </summary>
        public TBrAssetCheckFields()
        {
        }

        /// <summary>
        /// 初始化校园资产盘点字段序列带参数构造
        /// </summary>
        /// <param name="fields">字段集合</param>
        public TBrAssetCheckFields(params BrAssetCheckField[] fields)
            : this()
        {
            // A null array gives an empty list; calling with no arguments passes an empty array
            // and ends the same way.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    Add(fields[i]);
            }
        }

        /// <summary>
        /// 初始化校园资产盘点字段序列带参数构造
        /// </summary>
        /// <param name="reference">初始化的数组</param>
        public TBrAssetCheckFields(TBrAssetCheckFields reference)
            : this()
        {
            // A null source leaves the list empty instead of throwing.
            if (reference == null)
                return;

            // Items go in unchanged, so a source holding two fields gives a copy holding those
            // same two fields in the same order; unlike the order lists, nothing is cloned here.
            for (int i = 0; i < reference.Count; i++)
                Add(reference[i]);
        }

        #region ISerializable 成员

        /// <summary>
        /// 初始化校园资产盘点字段序列带参数构造
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化文本结构</param>
        protected TBrAssetCheckFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion ISerializable 成员

        /// <summary>
        /// 克隆校园资产盘点字段序列
        /// </summary>
        /// <returns>校园资产盘点字段序列</returns>
        public override object Clone()
        {
            return new TBrAssetCheckFields(this);
        }
    }
}
