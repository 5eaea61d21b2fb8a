/*
 * Holds an ordered list of TBrSchoolDistrictOrder sort entries keyed by BrSchoolDistrictField,
 * built on TBoFieldOrders. Entries come from an array, from another set, or from serialization
 * data. The array and copy constructors both run the parameterless constructor first. The copy
 * constructor, which Clone uses, adds what each source entry's Clone returns rather than the
 * source entries themselves.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.SchoolDistrict
{
    /// <summary>
    /// BR_SCHOOL_DISTRICT字段排序集，数据集类。
    /// </summary>
    public class TBrSchoolDistrictOrders : TBoFieldOrders<BrSchoolDistrictField, TBrSchoolDistrictOrder>
    {
        /// <summary>
        /// 创建 BR_SCHOOL_DISTRICT字段排序集实例。
        /// </summary>
        public TBrSchoolDistrictOrders()
            : base()
        {
        }

        /// <summary>
        /// 使用指定的 初始化 BR_SCHOOL_DISTRICT字段排序来创建实例。
        /// </summary>
        /// <param name="orders">已知的 初始化 BR_SCHOOL_DISTRICT字段排序数组。</param>
        public TBrSchoolDistrictOrders(params TBrSchoolDistrictOrder[] orders)
            : this()
        {
            // A null array, which a caller can pass to the params parameter on purpose, leaves the
            // set empty.
            if (orders == null)
                return;
            // The array's own entry objects are added in array order, without cloning.
            for (int nPos = 0; nPos < orders.Length; nPos++)
                base.Add(orders[nPos]);
        }

        /// <summary>
        /// 复制指定的 BR_SCHOOL_DISTRICT字段排序集来创建实例。
        /// </summary>
        /// <param name="reference">已知的 BR_SCHOOL_DISTRICT字段排序集引用。</param>
        public TBrSchoolDistrictOrders(TBrSchoolDistrictOrders reference)
            : this()
        {
            // Copying from null gives an empty set.
            if (reference == null)
                return;
            // Each entry is cast to TCoExchangeable to reach its Clone, and the result is cast
            // back to TBrSchoolDistrictOrder. If an entry's Clone returns any other type, an
            // InvalidCastException is thrown here.
            for (int nPos = 0; nPos < reference.Count; nPos++)
                base.Add((TBrSchoolDistrictOrder) ((TCoExchangeable) reference[nPos]).Clone());
        }

        /// <summary>
        /// 使用序列化的方式复制指定的 BR_SCHOOL_DISTRICT字段排序集来创建实例。
        /// </summary>
        /// <param name="info">一个包含将 BR_SCHOOL_DISTRICT字段排序集反序列化所需的信息的对象。</param>
        /// <param name="context">指定此序列的源和目标。</param>
        public TBrSchoolDistrictOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region IClonable 成员

        /// <summary>
        /// 创建 BR_SCHOOL_DISTRICT字段排序集的当前实例副本。
        /// </summary>
        /// <returns>新的对象，作为此实例的副本。</returns>
        public override object Clone()
        {
            // Clone gives a TBrSchoolDistrictOrders whose entries come from per-entry Clone calls,
            // in the same index order as this set.
            return new TBrSchoolDistrictOrders(this);
        }

        #endregion
    }
}
