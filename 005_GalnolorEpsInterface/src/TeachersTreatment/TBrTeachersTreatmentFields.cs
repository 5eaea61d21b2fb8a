using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeachersTreatment
{
	/// <summary>
	/// @ClassName TBrTeachersTreatmentFields
	/// @Summary:
	///     TBrTeachersTreatment call field collection.
	/// @Description:
	///		TBrTeachersTreatment call field collection.
	/// </summary>
	public class TBrTeachersTreatmentFields : TBoFields<BrTeachersTreatmentField>
	{
		#region Constructor
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrTeachersTreatmentFields() : base() { }

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="fields">
		/// BrTeachersTreatmentField集合
		/// </param>
		public TBrTeachersTreatmentFields(params BrTeachersTreatmentField[] fields) : base()
		{
			// An explicit null array yields an empty field list rather than throwing.
			if (fields == null) return;
			for (int c = 0; c < fields.Length; c++)
			{
				// Fields are added in the order given, and duplicates are kept unless Add rejects
				// them.
				this.Add(fields[c]);
			}
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">
		/// 参考用TBrTeachersTreatmentFields对象
		/// </param>
		public TBrTeachersTreatmentFields(TBrTeachersTreatmentFields reference) : this()
		{
			// A null reference gives an empty list.
			if (reference == null) return;
			for (int c = 0; c < reference.Count; c++)
			{
				// Field values are copied directly with no Clone, unlike the order and record
				// collections.
				this.Add(reference[c]);
			}
		}
		#endregion

		#region Protected Constructor
		/// <summary>
		/// for serialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrTeachersTreatmentFields(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion

		#region Public Methods
		/// <summary>
		/// Clone
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// The copy holds the same fields in the same order as this list.
			return new TBrTeachersTreatmentFields(this);
		}
		#endregion
	}
}
