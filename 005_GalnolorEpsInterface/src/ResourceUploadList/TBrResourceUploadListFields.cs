using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ResourceUploadList
{
	/// <summary>
	/// 资源上传列表查询字段集合
	/// </summary>
	public class TBrResourceUploadListFields : TBoFields<BrResourceUploadListField>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrResourceUploadListFields() : base() { }

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="fields"></param>
		public TBrResourceUploadListFields(params BrResourceUploadListField[] fields)
			: this()
		{
			// A null params array counts as no fields and gives an empty collection. Fields are
			// added in array order, with duplicates kept as given.
			if (fields == null) return;

			for (int index = 0; index < fields.Length; ++index) base.Add(fields[index]);
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference"></param>
		public TBrResourceUploadListFields(TBrResourceUploadListFields reference)
			: this()
		{
			if (reference == null) return;

			// Each field value is copied in order into a new collection, so changes to the copy
			// leave the source unchanged.
			for (int index = 0; index < reference.Count; ++index) base.Add(reference[index]);
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrResourceUploadListFields(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#region 重载方法

		/// <summary>
		/// 重载Clone方法
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Clone goes through the copy constructor, so the result is a separate collection with
			// the same fields in the same order.
			return new TBrResourceUploadListFields(this);
		}

		#endregion
	}
}
