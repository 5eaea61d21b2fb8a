using System;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.HomeWorkAssignList
{
	/// <summary>
	/// 类名 : TBrHomeWorkAssignListFields
	/// 类说明 : 设计工序列表业务对象字段集对象
	/// </summary>
	[Serializable]
	public class TBrHomeWorkAssignListFields : TBoFields<BrHomeWorkAssignListField>
	{
		#region 构造方法
		/// <summary>
		/// 缺省构造方法
		/// </summary>
		public TBrHomeWorkAssignListFields()
			: base()
		{

		}

		/// <summary>
		/// 构造方法
		/// </summary>
		/// <param name="fields">字段集</param>
		public TBrHomeWorkAssignListFields(params BrHomeWorkAssignListField[] fields)
			: this()
		{
			// Passing null for the params array produces an empty set rather than throwing.
			if (fields != null)
			{
				// Order of the arguments is kept, and any repeated field goes to base.Add as
				// given.
				for (int i = 0; i < fields.Length; i++)
					base.Add(fields[i]);
			}
		}

		/// <summary>
		/// 赋值构造函数
		/// </summary>
		/// <param name="reference">引用对象</param>
		public TBrHomeWorkAssignListFields(TBrHomeWorkAssignListFields reference)
			: this()
		{
			if (reference != null)
			{
				// Copies each field value into this new list, so the copy and the source can be
				// changed independently.
				for (int i = 0; i < reference.Count; i++)
					base.Add(reference[i]);
			}
		}
		#endregion

		#region 序列化构造函数
		/// <summary>
		/// 序列化需要的构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">流序列化上下文</param>
		protected TBrHomeWorkAssignListFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{

		}
		#endregion

		#region Clone方法
		/// <summary>
		/// 克隆方法
		/// </summary>
		/// <returns>克隆对象</returns>
		public override object Clone()
		{
			// Returns an independent list built by the copy constructor with the same fields in
			// the same order.
			return new TBrHomeWorkAssignListFields(this);
		}
		#endregion
	}
}
