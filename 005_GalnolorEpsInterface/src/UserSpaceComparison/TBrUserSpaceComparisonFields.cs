/*
 * A list of BrUserSpaceComparisonField values on TBoFields, naming fields of the user space
 * comparison data. Callers build it from a params array or by copying another list. Clone reuses
 * the copy constructor. Both filling paths add elements directly, with no per-element Clone, and
 * keep their order.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;


namespace Galnolor.EpsInterface.UserSpaceComparison {
    /// <summary>
    /// 作用描述。TBrUserSpaceComparisonFields表示用户空间对照字段集合，继承TBoFields。
    /// </summary>
    public class TBrUserSpaceComparisonFields : TBoFields<BrUserSpaceComparisonField> {
        #region 构造函数
        /// <summary>
        /// 默认构造函数。
        /// </summary>
        public TBrUserSpaceComparisonFields() {
            
        }
        
        /// <summary>
        /// 构造函数，传入数组来始化集合。
        /// </summary>
        /// <param name="fields">数组。</param>
        public TBrUserSpaceComparisonFields(params BrUserSpaceComparisonField[] fields) : this() {
            // A null array is ignored. With no arguments the params array has length 0, so the
            // list stays empty.
            if (fields != null) {
                for (int i = 0; i < fields.Length; i++) {
                    // Adds in argument order; for example, new TBrUserSpaceComparisonFields(a, b)
                    // holds a at index 0 and b at index 1.
                    this.Add(fields[i]);
                }
            }
        }
        
        /// <summary>
        /// 拷贝构造函数。
        /// </summary>
        /// <param name="reference">拷贝参考。</param>
        public TBrUserSpaceComparisonFields(TBrUserSpaceComparisonFields reference) : this() {
            // A null source leaves the list empty rather than throwing.
            if (reference != null) {
                for (int i = 0; i < reference.Count; i++) {
                    // Elements are added as they are, not cloned, unlike the order lists that
                    // clone each entry.
                    this.Add(reference[i]);
                }
            }
        }
        
        /// <summary>
        /// 序列化构造函数。
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrUserSpaceComparisonFields(SerializationInfo info,
                                               StreamingContext context) : base (info, context) {
            
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// 克隆。
        /// </summary>
        /// <returns>克隆的序列。</returns>
        public override object Clone() {
            // Builds the copy through the copy constructor, so it has the same fields in the same
            // sequence.
            return new TBrUserSpaceComparisonFields(this);
        }
        #endregion
    }
}
