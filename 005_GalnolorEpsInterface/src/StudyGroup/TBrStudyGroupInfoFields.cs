using resource = Galnolor.EpsInterface.Resource.EpsInterfaceResource;

namespace Galnolor.EpsInterface.StudyGroup
{
	/// <summary>
	/// 学习小组信息字段控制列表
	/// </summary>
	public class TBrStudyGroupInfoFields : Galnolor.CoBusiness.TBoFields<BrStudyGroupInfoField>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrStudyGroupInfoFields() : base()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="fields">字段列表</param>
		public TBrStudyGroupInfoFields(params BrStudyGroupInfoField[] fields) : this()
		{
			// A null array gives an empty list. Otherwise items are added in the order given.
			if (fields != null)
			{
				for (int iIndex=0; iIndex<fields.Length; iIndex++)
				{
					this.Add(fields[iIndex]);
				}
			}
		}

		/// <summary>
		/// 复制构造函数
		/// </summary>
		/// <param name="reference">参考对象</param>
		public TBrStudyGroupInfoFields(TBrStudyGroupInfoFields reference) : this()
		{
			// The members are copied one by one into a new list, so adding or removing members
			// later on either list leaves the other unchanged. A null reference gives an empty
			// list.
			if (reference != null)
			{
				for (int iIndex=0; iIndex<reference.Count; iIndex++)
				{
					this.Add(reference[iIndex]);
				}
			}
		}

		/// <summary>
		/// 反序列化构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列化上下文</param>
		protected TBrStudyGroupInfoFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
			base(info, context)
		{
		}

		/// <summary>
		/// 克隆
		/// </summary>
		/// <returns>返回自身类型</returns>
		public override object Clone()
		{
			return new TBrStudyGroupInfoFields(this);
		}
	}
}
