/*
 * A list of BrTeacherPersonnelSocialRelationField values on top of TBoFields, used to name fields
 * of the social relation data. It can be filled from a params array or copied from another list.
 * Clone builds the copy with the copy constructor. Elements are added as they are, with no
 * per-element Clone call.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.TeacherPersonnel {
	/// <summary>
	/// 作用描述。TBrTeacherPersonnelSocialRelationFields表示主要社会关系集合，继承TBoFields。
	/// </summary>
	public class TBrTeacherPersonnelSocialRelationFields : TBoFields<BrTeacherPersonnelSocialRelationField> {
		#region 构造函数
		/// <summary>
		/// 默认构造函数。
		/// </summary>
		public TBrTeacherPersonnelSocialRelationFields() {
			
		}
		
		/// <summary>
		/// 构造函数，传入数组来始化集合。
		/// </summary>
		/// <param name="fields">数组。</param>
		public TBrTeacherPersonnelSocialRelationFields(params BrTeacherPersonnelSocialRelationField[] fields) : this() {
			// A null array is skipped. Calling with no arguments passes a zero-length array, so
			// the loop runs zero times and the list is empty.
			if (fields != null) {
				for (int i = 0; i < fields.Length; i++) {
					// Elements go in array order; for example, passing a and b puts a at index 0
					// and b at index 1.
					this.Add(fields[i]);
				}
			}
		}
		
		/// <summary>
		/// 拷贝构造函数。
		/// </summary>
		/// <param name="reference">拷贝参考。</param>
		public TBrTeacherPersonnelSocialRelationFields(TBrTeacherPersonnelSocialRelationFields reference) : this() {
			// A null reference leaves the list empty.
			if (reference != null) {
				for (int i = 0; i < reference.Count; i++) {
					// Adds the same element values without cloning them, unlike the record sets'
					// copy constructors.
					this.Add(reference[i]);
				}
			}
		}
		
		/// <summary>
		/// 序列化构造函数。
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrTeacherPersonnelSocialRelationFields(SerializationInfo info,
		                                                       StreamingContext context) : base(info, context) {
			
		}
		#endregion
		
		#region 公共方法
		/// <summary>
		/// 克隆。
		/// </summary>
		/// <returns>克隆的序列。</returns>
		public override object Clone() {
			// The result holds the same fields in the same order as this list.
			return new TBrTeacherPersonnelSocialRelationFields(this);
		}
		#endregion
	}
}
