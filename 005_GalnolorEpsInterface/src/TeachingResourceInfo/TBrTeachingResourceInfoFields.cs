/*
 * A list of BrTeachingResourceInfoField values on TBoFields, naming fields of the standard
 * teaching resource info. It can be filled from a params array or copied from another list. Clone
 * goes through the copy constructor, and elements are added directly, not cloned.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.TeachingResourceInfo {
	/// <summary>
	/// 作用描述。TBrTeachingResourceInfoFields表示标准教学资源信息字段集合，继承TBoFields。
	/// </summary>
	public class TBrTeachingResourceInfoFields : TBoFields<BrTeachingResourceInfoField> {
		#region 构造函数
		/// <summary>
		/// 默认构造函数。
		/// </summary>
		public TBrTeachingResourceInfoFields() {
			
		}
		
		/// <summary>
		/// 构造函数，传入数组来始化集合。
		/// </summary>
		/// <param name="fields">数组。</param>
		public TBrTeachingResourceInfoFields(params BrTeachingResourceInfoField[] fields) : this() {
			// A null array is skipped, and a call with no arguments gives a zero-length array, so
			// the list stays empty.
			if (fields != null) {
				for (int i = 0; i < fields.Length; i++) {
					// Adds in argument order.
					this.Add(fields[i]);
				}
			}
		}
		
		/// <summary>
		/// 拷贝构造函数。
		/// </summary>
		/// <param name="reference">拷贝参考。</param>
		public TBrTeachingResourceInfoFields(TBrTeachingResourceInfoFields reference) : this() {
			// A null source leaves the list empty.
			if (reference != null) {
				for (int i = 0; i < reference.Count; i++) {
					// Each element is added as is, with no Clone call.
					this.Add(reference[i]);
				}
			}
		}
		
		/// <summary>
		/// 序列化构造函数。
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrTeachingResourceInfoFields(SerializationInfo info,
		                                             StreamingContext context) : base(info, context) {
			
		}
		#endregion
		
		#region 公共方法
		/// <summary>
		/// 克隆。
		/// </summary>
		/// <returns>克隆的序列。</returns>
		public override object Clone() {
			// Copies via the copy constructor, keeping the element order.
			return new TBrTeachingResourceInfoFields(this);
		}
		#endregion
	}
}
