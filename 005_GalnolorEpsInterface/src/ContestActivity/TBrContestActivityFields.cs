using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ContestActivity
{
	/// <summary>
	/// 考试活动子库
	/// </summary>
	public class TBrContestActivityFields
		: Galnolor.CoBusiness.TBoFields<BrContestActivityField>
	{
		/// <summary>
		///构造函数
		/// </summary>
		public TBrContestActivityFields():base()
		{
		}
		
		/// <summary>
		///构造函数
		///</summary>
		/// <param name="fields">字段集</param>
		public TBrContestActivityFields(params BrContestActivityField[] fields)
			: this()
		{
			// A params call with an explicit null array gives an empty field list instead of
			// throwing.
			if (fields != null)
			{
				// Fields are added in argument order and duplicates are passed straight to Add, so
				// any ordering or dedup rule is whatever the base list applies.
				for (int i = 0; i < fields.Length; i++) this.Add(fields[i]);
			}
		}

		/// <summary>
		///构造函数
		/// </summary>
		/// <param name="reference">关联对象</param>
		public TBrContestActivityFields(TBrContestActivityFields reference)
			: this()
		{
			if (reference != null)
			{
				// Copies the field values into a new list, so adding or removing fields on the
				// clone leaves the source untouched.
				for (int i = 0; i < reference.Count; i++) this.Add(reference[i]);
			}
		}

		/// <summary>
		///构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">上下文信息</param>
		protected TBrContestActivityFields(SerializationInfo info, StreamingContext context)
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
			return new TBrContestActivityFields(this);
		}

		#endregion
	}
}
