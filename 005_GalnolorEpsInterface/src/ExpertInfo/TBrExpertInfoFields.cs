using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.EpsInterface.ExpertInfo;
namespace Galnolor.EpsInterface.ExpertInfo{ 
	/// <summary>
	/// TBrExpertInfoFields，查询字段集合
	/// </summary>
	public class TBrExpertInfoFields : TBoFields<BrExpertInfoField>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrExpertInfoFields() : base()
		{}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="fields">查询字段列表</param>
		public TBrExpertInfoFields(params BrExpertInfoField[] fields) : this()
		{
			// A null array yields an empty field list.
			if(fields!=null)
			{
				// Fields are added in array order; this constructor does not filter out
				// duplicates.
				for(int i=0; i<fields.Length; i++)
					this.Add(fields[i]);
			}
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">查询字段集合</param>
		public TBrExpertInfoFields(TBrExpertInfoFields reference) : this()
		{
			// A null reference yields an empty field list.
			if(reference!=null)
			{
				// Field entries are added without cloning, unlike the order and member sets.
				for(int i=0; i<reference.Count; i++)
					this.Add(reference[i]);
			}
		}

		#region ISerializable 成员

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		protected TBrExpertInfoFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			
		}

		#endregion

		#region ICoExchangeable  成员

		/// <summary>
		/// 克隆
		/// </summary>
		/// <returns>TBrExpertInfoFields对象</returns>
		public override object Clone()
		{
			// The new list holds the same field entries, but adding or removing entries affects
			// only the copy.
			return new TBrExpertInfoFields(this);
		}
		#endregion
	}
}
