using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.SchoolIndexInfo
{
	/// <summary>
	/// 学校指标监测点描述信息表查询字段集合
	/// </summary>
	public class TBrSchoolIndexInfoFields : TBoFields<BrSchoolIndexInfoField>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrSchoolIndexInfoFields() : base() { }

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="fields"></param>
		public TBrSchoolIndexInfoFields(params BrSchoolIndexInfoField[] fields)
			: this()
		{
			// A null array gives an empty field set. Fields are added in array order, and
			// duplicates are added as given.
			if (fields == null) return;

			for (int index = 0; index < fields.Length; ++index) base.Add(fields[index]);
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference"></param>
		public TBrSchoolIndexInfoFields(TBrSchoolIndexInfoFields reference) : this()
		{
			if (reference == null) return;

			// Field values are copied one by one into a new collection, so later adds or removes
			// on either set do not affect the other.
			for (int index = 0; index < reference.Count; ++index) base.Add(reference[index]);
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrSchoolIndexInfoFields(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#region 重载方法

		/// <summary>
		/// 重载Clone方法
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Cloning copies the field values through the copy constructor and keeps their order.
			return new TBrSchoolIndexInfoFields(this);
		}

		#endregion
	}
}
