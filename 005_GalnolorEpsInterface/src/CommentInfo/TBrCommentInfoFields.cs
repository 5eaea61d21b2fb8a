using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.CommentInfo
{
	/// <summary>
	/// Field list for comment records; it can be built from a params array, copied, or restored by
	/// serialization.
	/// </summary>
	public class TBrCommentInfoFields
		: Galnolor.CoBusiness.TBoFields<BrCommentInfoField>
	{
		/// <summary>
		///构造函数
		/// </summary>
		public TBrCommentInfoFields():base()
		{
		}
		
		/// <summary>
		///构造函数
		///</summary>
		/// <param name="fields">字段集</param>
		public TBrCommentInfoFields(params BrCommentInfoField[] fields)
			: this()
		{
			// An explicit null array ends up as an empty list rather than an exception.
			if (fields != null)
			{
				for (int i = 0; i < fields.Length; i++) this.Add(fields[i]);
			}
		}

		/// <summary>
		///构造函数
		/// </summary>
		/// <param name="reference">关联对象</param>
		public TBrCommentInfoFields(TBrCommentInfoFields reference)
			: this()
		{
			if (reference != null)
			{
				// The copy walks by index and adds each field value into a new list, keeping the
				// source order.
				for (int i = 0; i < reference.Count; i++) this.Add(reference[i]);
			}
		}

		/// <summary>
		///构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">上下文信息</param>
		protected TBrCommentInfoFields(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#region ICoCloneable Members

		/// <summary>
		/// 克隆对象集
		/// </summary>
		/// <returns>克隆后的对象集</returns>
		public override object Clone()
		{
			return new TBrCommentInfoFields(this);
		}

		#endregion
	}
}
