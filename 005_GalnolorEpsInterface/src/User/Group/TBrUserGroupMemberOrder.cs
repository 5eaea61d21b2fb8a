/*
 * Describes one sort key: a BrUserGroupMemberField paired with a BoOrderEnum direction, kept in
 * the OrderField and OrderType members of the TBoFieldOrder base. The constructors either set both
 * values or copy them from another instance. Clone goes through the copy constructor.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.EpsInterface;

namespace Galnolor.EpsInterface.User.Group
{
	/// <summary>
	/// 用户与用户组关系的排序类
	/// </summary>
	public class TBrUserGroupMemberOrder : TBoFieldOrder<BrUserGroupMemberField>
	{

		#region 构造函数

        public TBrUserGroupMemberOrder()
            :base()
		{
		}
        public TBrUserGroupMemberOrder(BrUserGroupMemberField field, BoOrderEnum order)
		{
            this.OrderField = field;
            this.OrderType = order;
		}
        public TBrUserGroupMemberOrder(TBrUserGroupMemberOrder reference)
            : this()
		{
			// If reference is null, the values left by the base constructor stay in place.
			if(reference != null)
			{
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
			}
		}
        protected TBrUserGroupMemberOrder(SerializationInfo info,StreamingContext context)
			: base(info, context)
		{
		}
		
		#endregion
		#region ICloneable 成员
        public override object Clone()
        {
            return new TBrUserGroupMemberOrder(this);
        }
		
		#endregion

	}
}
