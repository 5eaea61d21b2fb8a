/*
 * A list of BrRankWageStandardField values on TBoFields, naming fields of the rank-to-wage-grade
 * table. Callers fill it from a params array or copy an existing list. Clone reuses the copy
 * constructor, and each element is added directly, without a Clone call.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;


namespace Galnolor.EpsInterface.TeacherWage {
    /// <summary>
    /// 作用描述。TBrRankWageStandardFields表示军衔与工资级别对照表，继承TBoFields。
    /// </summary>
	public class TBrRankWageStandardFields : TBoFields<BrRankWageStandardField> {
		#region 构造函数
		/// <summary>
		/// 默认构造函数。
		/// </summary>
		public TBrRankWageStandardFields() {
			
		}
		
		/// <summary>
		/// 构造函数，传入数组来始化集合。
		/// </summary>
		/// <param name="fields">数组。</param>
		public TBrRankWageStandardFields(params BrRankWageStandardField[] fields) : this() {
			// A null array is ignored. A call with no arguments passes an empty array and leaves
			// the list empty.
			if (fields != null) {
				for (int i = 0; i < fields.Length; i++) {
					// Order is kept: the first argument ends up at index 0.
					this.Add(fields[i]);
				}
			}
		}
		
		/// <summary>
		/// 拷贝构造函数。
		/// </summary>
		/// <param name="reference">拷贝参考。</param>
		public TBrRankWageStandardFields(TBrRankWageStandardFields reference) : this() {
			// A null source gives an empty list.
			if (reference != null) {
				for (int i = 0; i < reference.Count; i++) {
					// Elements are added as they are, not cloned.
					this.Add(reference[i]);
				}
			}
		}
		
		/// <summary>
		/// 序列化构造函数。
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrRankWageStandardFields(SerializationInfo info,
		                                             StreamingContext context) : base(info, context) {
			
		}
		#endregion
		
		#region 公共方法
		/// <summary>
		/// 克隆。
		/// </summary>
		/// <returns>克隆的序列。</returns>
		public override object Clone() {
			// Copies through the copy constructor, so the order is the same as this list.
			return new TBrRankWageStandardFields(this);
		}
		#endregion
	}
}
