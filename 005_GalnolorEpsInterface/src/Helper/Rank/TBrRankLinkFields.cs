using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.Helper.Rank
{
	/// <summary>
	/// TBrRankLinkFields 的摘要说明。
	/// </summary>
	public class TBrRankLinkFields : TBoFields<BrRankLinkField>
	{
		/// <summary>
		/// 空构造。
		/// </summary>
		public TBrRankLinkFields() : base()
		{
		}
		
		/// <summary>
		/// 带参构造。
		/// </summary>
		/// <param name="fields">字段列表。</param>
		public TBrRankLinkFields(params BrRankLinkField[] fields) : this()
		{
			// A null array, or an explicit null passed as the params argument, yields an empty
			// list instead of an exception.
			if(fields != null)
			{
				for(int i = 0; i < fields.Length; i++)
					Add(fields[i]);
			}
		}

		/// <summary>
		/// 拷贝构造
		/// </summary>
		/// <param name="reference">引用</param>
		public TBrRankLinkFields(TBrRankLinkFields reference) : this()
		{
			if(reference != null)
			{
				// Fields are added in the source's order, so the copy keeps the same sequence.
				for(int i = 0; i < reference.Count; i++)
					Add(reference[i]);
			}
		}
		
		/// <summary>
		/// 序列化构造函数
		/// </summary>
		protected TBrRankLinkFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#region ICloneable 成员

		/// <summary>
		/// 克隆
		/// </summary>
		public override Object Clone()
		{
			// Clone builds a new list through the copy constructor, so changes to the clone do not
			// alter this list's membership.
			return new TBrRankLinkFields(this);
		}

		#endregion
	}
}
