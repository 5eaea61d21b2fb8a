/*
 * A list of BrWorkAccessSignField values on TBoFields, naming fields of the work access sign
 * table. It is filled from a params array or copied from another list. Clone goes through the copy
 * constructor, and elements are added as they are.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WorkAccessSign {
	/// <summary>
	/// 作用描述。TBrWorkAccessSignFields表示工作中访问权限标识表字段集合，继承TBoFields。
	/// </summary>
	public class TBrWorkAccessSignFields : TBoFields<BrWorkAccessSignField> {
		#region 构造函数
		/// <summary>
		/// 默认构造函数。
		/// </summary>
		public TBrWorkAccessSignFields() {
			
		}
		
		/// <summary>
		/// 构造函数，传入数组来始化集合。
		/// </summary>
		/// <param name="fields">数组。</param>
		public TBrWorkAccessSignFields(params BrWorkAccessSignField[] fields) : this() {
			// A null array is skipped, and a call with no arguments leaves the list empty.
			if (fields != null) {
				for (int i = 0; i < fields.Length; i++) {
					// Keeps the argument order.
					this.Add(fields[i]);
				}
			}
		}
		
		/// <summary>
		/// 拷贝构造函数。
		/// </summary>
		/// <param name="reference">拷贝参考。</param>
		public TBrWorkAccessSignFields(TBrWorkAccessSignFields reference) : this() {
			// A null source gives an empty list.
			if (reference != null) {
				for (int i = 0; i < reference.Count; i++) {
					// Adds each element directly, without a Clone call.
					this.Add(reference[i]);
				}
			}
		}
		
		/// <summary>
		/// 序列化构造函数。
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrWorkAccessSignFields(SerializationInfo info,
		                                         StreamingContext context) : base(info, context) {
			
		}
		#endregion

		#region 公共方法
        /// <summary>
		/// 克隆。
		/// </summary>
		/// <returns>克隆的序列。</returns>
        public override object Clone() {
			// Returns a copy with the same fields in the same order.
			return new TBrWorkAccessSignFields(this);
		}
		#endregion
	}
}
