/*
 * Holds a typed list of teacher training school info fields that can be built empty, from an
 * argument array, or by copying another list, and that serializes through the base field-list
 * type. Clone builds a new list holding the same entries.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherTrainingSchool
{
	/// <summary>
	/// 教师培训学校信息字段列表。
	/// </summary>
	[Serializable, DataContract, KnownType(typeof(TBoFields<BrTeacherTrainingSchoolInfoField>))]
	public class TBrTeacherTrainingSchoolInfoFields : TBoFields<BrTeacherTrainingSchoolInfoField>
	{
		/// <summary>
		/// 构造函数。
		/// </summary>
		public TBrTeacherTrainingSchoolInfoFields() : base()
		{
		}

		/// <summary>
		/// 构造函数。
		/// </summary>
		/// <param name="fields">表字段列表。</param>
		public TBrTeacherTrainingSchoolInfoFields(params BrTeacherTrainingSchoolInfoField[] fields) : this()
		{
			// A null array gives an empty list, and entries are added in array order.
			if (fields != null)
				for (int index = 0; index < fields.Length; ++index)
					this.Add(fields[index]);
		}

		/// <summary>
		/// 构造函数。
		/// </summary>
		/// <param name="reference">复制来源</param>
		public TBrTeacherTrainingSchoolInfoFields(TBrTeacherTrainingSchoolInfoFields reference) : this()
		{
			// A null source gives an empty list instead of an exception.
			if (reference != null)
				for (int index = 0; index < reference.Count; ++index)
					this.Add(reference[index]);
		}

		/// <summary>
		/// 构子反序列化需要的构造函数。
		/// </summary>
		/// <param name="info">序列化信息。</param>
		/// <param name="context">序列化上下文。</param>
		protected TBrTeacherTrainingSchoolInfoFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// 复制此对象。
		/// </summary>
		public override object Clone()
		{
			// Goes through the copy constructor, so the clone is a separate list object with the
			// same entries in the same order.
			return new TBrTeacherTrainingSchoolInfoFields(this);
		}
	}
}
