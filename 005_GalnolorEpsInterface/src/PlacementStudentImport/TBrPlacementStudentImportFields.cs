/*
 * Keeps an ordered list of BrPlacementStudentImportField values, filled from a params array or
 * copied from another list. Unlike the order lists, which clone their entries, copying here adds
 * the same element values as they are. Clone makes its new list through that copy.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PlacementStudentImport
{
	/// <summary>
	/// 字段数组
	/// </summary>
	[Serializable]
	public class TBrPlacementStudentImportFields : TBoFields<BrPlacementStudentImportField>
	{
		#region 公共方法
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrPlacementStudentImportFields() : base()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="fields"></param>
		public TBrPlacementStudentImportFields(params BrPlacementStudentImportField[] fields) : this()
		{
			// If null is passed explicitly, the result is an empty list rather than an error.
			if (fields == null)
				return;

			// Fields are added in the order they were passed, so the first argument ends up at
			// index 0.
			for (int i=0; i<fields.Length; i++)
				Add(fields[i]);
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference"></param>
		public TBrPlacementStudentImportFields(TBrPlacementStudentImportFields reference) : this()
		{
			if (reference == null)
				return;		

			// Elements are added without cloning, so the new list holds the same values as the
			// source, in the same order.
			for (int i=0; i<reference.Count; i++)
				Add(reference[i]);
		}
		#endregion

		#region ISerializable 成员

		/// <summary>
		/// Runtime serialization uses this constructor, and restoring the list is left entirely to
		/// the base class.
		/// </summary>
		protected TBrPlacementStudentImportFields(
			SerializationInfo info, 
			StreamingContext context)
			: base(info, context)
		{
		}
		#endregion

		#region IBoObject 成员

		/// <summary>
		/// 克隆方法，实现接口 ICloneable
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Clone uses the copy constructor, so the clone shares element values with this list
			// but has its own list.
			return new TBrPlacementStudentImportFields(this);
		}
		#endregion
	}
}
