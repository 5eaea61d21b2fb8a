/*
 * Holds an ordered list of BrUserGroupManageUnitField values on TBoFields. It can be filled from a
 * params list, copied from another collection, or restored by the serialization constructor. Clone
 * goes through the copy constructor, so the clone keeps the same items in the same order.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.User.GroupPurview
{
	/// <summary>
	/// 管理范围信息组
	/// </summary>
	public class TBrUserGroupManageUnitFields : TBoFields<BrUserGroupManageUnitField>
	{
		/// <summary>
		/// BrUserGroupManageUnitFiled对象
		/// </summary>
		public TBrUserGroupManageUnitFields() : base()
		{
		}
		/// <summary>
		/// BrUserGroupManageUnitFiled对象初始化(单一顺序，按照提供的第一个来，如果提供的Order重复的话)
		/// </summary>
		/// <param name="fields">字段列表</param>
		public TBrUserGroupManageUnitFields( params BrUserGroupManageUnitField[] fields ) : this()
		{
			if (null != fields)
			{
				for(int index=0;index<fields.Length;index ++)
				{
					// Fields are appended in argument order. A null array leaves the collection
					// empty rather than throwing.
					Add( fields[index] );
				}
			}
		}
		/// <summary>
		/// 它表示的是根据BrUserGroupManageUnitFiled的先后进行生成的方法
		/// </summary>
		/// <param name="reference">复制对象</param>
		public TBrUserGroupManageUnitFields( TBrUserGroupManageUnitFields reference ) : this()
		{
			if (null != reference)
			{
				for(int index=0;index<reference.Count;index ++)
				{
					// Items are added as they stand, without Clone, keeping the source order. A
					// null reference results in an empty collection.
					this.Add( reference[index] );
				}
			}
		}
		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">元数据结构</param>
		/// <param name="context">XML序列化上下文</param>
		protected TBrUserGroupManageUnitFields( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base(info,context)
		{
		}
		/// <summary>
		/// 复制对象
		/// </summary>
		/// <returns>对象</returns>
		public override object Clone()
		{
			// Callers get object back and must cast it to TBrUserGroupManageUnitFields.
			return new TBrUserGroupManageUnitFields(this);
		}
	}
}
