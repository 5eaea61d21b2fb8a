using System;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.PurviewGroup
{
	/// <summary>
	/// PRI_PurviewGroup列定义。
	/// </summary>
	[Serializable]
	public class TBrPurviewGroupInfoFields : Galnolor.CoBusiness.TBoFields<BrPurviewGroupInfoField>
	{
		/// <summary>
		/// 默认缺省构造函数
		/// </summary>
		public TBrPurviewGroupInfoFields()
			: base()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="fields">BrPurviewGroupInfoFields对象</param>
		public TBrPurviewGroupInfoFields(params BrPurviewGroupInfoField[] fields)
			: this()
		{
			// A null array adds nothing, so calling this with null gives an empty field list.
			if (fields != null)
			{
				// Fields are added in array order, and duplicates are not removed.
				for (int i = 0; i < fields.Length; i++) base.Add(fields[i]);
			}
		}

		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference">复制此实例的值的来源</param>
		public TBrPurviewGroupInfoFields(TBrPurviewGroupInfoFields reference) : this()
		{
			if (reference != null)
			{
				// Entries are added as they are, not cloned, unlike the entry-cloning copy of the
				// orders collection.
				for (int i = 0; i < reference.Count; i++) base.Add(reference[i]);
			}
		}

		/// <summary>
		/// 反序列化构造函数，类的事例将从流中反序列化并得以重建。
		/// </summary>
		/// <param name="info">存储序列化对象数据的 System.Runtime.Serialization.SerializationInfo。</param>
		/// <param name="context">描述给定序列化流的来源和目的地的 System.Runtime.Serialization.StreamingContext。</param>
		protected TBrPurviewGroupInfoFields(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// 克隆对象
		/// </summary>
		/// <returns>克隆的新对像</returns>
		public override object Clone()
		{
			// Clone relies on the copy constructor, so the new list has the same entries in the
			// same order.
			return new TBrPurviewGroupInfoFields(this);
		}
	}
}
