using System;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ItemInfo
{
	/// <summary>
	/// 类名 : TBrItemInfoFields
	/// 类说明 : 项目业务对象字段集对象
	/// </summary>
	[Serializable]
	public class TBrItemInfoFields : TBoFields<BrItemInfoField>
	{
		#region 构造方法
		/// <summary>
		/// 缺省构造方法
		/// </summary>
		public TBrItemInfoFields()
			: base()
		{

		}

		/// <summary>
		/// 构造方法
		/// </summary>
		/// <param name="fields">字段集</param>
		public TBrItemInfoFields(params BrItemInfoField[] fields)
			: this()
		{
			// A null params array, as from passing an explicit null, gives an empty field set
			// instead of an exception.
			if (fields != null)
			{
				// Fields are added in the given order, and duplicates go to base.Add unchanged.
				for (int i = 0; i < fields.Length; i++)
					base.Add(fields[i]);
			}
		}

		/// <summary>
		/// 赋值构造函数
		/// </summary>
		/// <param name="reference">引用对象</param>
		public TBrItemInfoFields(TBrItemInfoFields reference)
			: this()
		{
			if (reference != null)
			{
				// The same field values are added to a new list, so later changes to either list
				// leave the other unaffected.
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
		protected TBrItemInfoFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
			return new TBrItemInfoFields(this);
		}
		#endregion
	}
}
