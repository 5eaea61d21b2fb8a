/*
 * Keeps an ordered list of BrDepartmentInfoField items on top of TBoFields. The list can be filled
 * from a params array, copied from another list, or restored from serialized data. Copying here
 * adds each source item as it is, without calling Clone on it, and Clone reuses that copy
 * constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.Department {
    /// <summary>

    /// Supervision部门信息子类的数组类

    /// </summary>

    public class TBrDepartmentInfoFields : TBoFields<BrDepartmentInfoField> {


        /// <summary>
        /// 初始化TBrDepartmentInfoFields类的新实例
        /// </summary>
        public TBrDepartmentInfoFields() : base(){
		}


        /// <summary>
        /// 用指定的多个TBoField类实例初始化TBrDepartmentInfoFields类的新实例
        /// </summary>
        /// <param name="fields">多个TBoField类实例</param>
		public TBrDepartmentInfoFields(params BrDepartmentInfoField[] fields) : this (){
			// A null array gives an empty list rather than an exception.
			if (fields == null) return;
			// Items are appended in array order, index 0 first, so the caller's ordering is kept.
			for (int i = 0; i < fields.Length; i++) {
				Add(fields[i]);
			}
		}


        /// <summary>
        /// 用指定的TBrDepartmentInfoFields类的实例初始化TBrDepartmentInfoFields类的新实例
        /// </summary>
        /// <param name="reference">TBrDepartmentInfoFields引用</param>
        public TBrDepartmentInfoFields(TBrDepartmentInfoFields reference) : this (){
            // A null source results in an empty list.
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++){
                // The same items are added to the new list; no Clone is called on them.
                Add(reference[i]);
            }
        }


        /// <summary>
        /// 用可序列化数据初始化TBrDepartmentInfoFields类的新实例
        /// </summary>
        /// <param name="info">存储序列化对象所需要的数据</param>
        /// <param name="context">源及目标的上下文信息</param>
        protected TBrDepartmentInfoFields(SerializationInfo info , StreamingContext context) : base(info , context){
        }
        

		/// <summary>
		/// 返回该TBrDepartmentInfoFields类的新实例

		/// </summary>
        /// <returns>该TBrDepartmentInfoFields类的新实例</returns>
        public override object Clone ()
		{
            // The returned list holds the same items in the same order as this one.
            return new TBrDepartmentInfoFields(this);
		}
    }
}
