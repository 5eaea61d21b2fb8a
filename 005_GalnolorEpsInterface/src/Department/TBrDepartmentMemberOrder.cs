/*
 * Describes one sort key for department member data. It holds a BrDepartmentMemberField and a
 * BoOrderEnum direction in the inherited OrderField and OrderType. It can be created empty, from a
 * field and direction, from serialized data, or as a copy of another instance. Clone reuses the
 * copy constructor to produce a separate object.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.Department {
	/// <summary>
	/// Supervision部门人员类的排序子类
	/// </summary>
	public class TBrDepartmentMemberOrder : TBoFieldOrder<BrDepartmentMemberField> {


        /// <summary>
        /// 初始化TBrDepartmentMemberOrder类的新实例
        /// </summary>
        public TBrDepartmentMemberOrder() : base(){
        }


        /// <summary>
        /// 用指定的字段及指定的排序类型初始化TBrDepartmentMemberOrder类的新实例
        /// </summary>
        /// <param name="field">排序字段</param>
        /// <param name="order">排序类型</param>
        public TBrDepartmentMemberOrder(BrDepartmentMemberField field , BoOrderEnum order) : base(){
            // The given field and direction become the sort key unchanged; nothing checks them.
            OrderField = field;
            OrderType = order;
        }


        /// <summary>
        /// 用指定的TBrDepartmentMemberOrder类的实例初始化TBrDepartmentMemberOrder类的新实例
        /// </summary>
        /// <param name="reference">TBrDepartmentMemberOrder引用</param>
        public TBrDepartmentMemberOrder(TBrDepartmentMemberOrder reference) : this (){
            // When the reference is null, the new instance keeps the defaults from the
            // parameterless constructor.
            if (reference == null) return;
            // Only the field and direction are copied from the source instance.
            OrderField = reference.OrderField;
            OrderType = reference.OrderType;
        }


        /// <summary>
        /// 用可序列化数据初始化TBrDepartmentMemberOrder类的新实例
        /// </summary>
        /// <param name="info">存储序列化对象所需要的数据</param>
        /// <param name="context">源及目标的上下文信息</param>
        protected TBrDepartmentMemberOrder(SerializationInfo info , StreamingContext context) : base(info , context){
        }
        

		/// <summary>
		/// 返回该TBrDepartmentMemberOrder类的新实例
		/// </summary>
        /// <returns>该TBrDepartmentMemberOrder类的新实例</returns>
        public override object Clone ()
		{
            // Produces a distinct instance with the same field and direction as this one.
            return new TBrDepartmentMemberOrder(this);
		}
    }
}
