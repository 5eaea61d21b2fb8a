namespace Galnolor.EpsInterface.CourseResearchStaffLecture
{
	/// <summary>
	/// 类：课题组教师讲座信息表字段类
	/// 继承自 Galnolor.CoBusiness.TBoFields 。
	/// 包含了课题组教师讲座信息表可能出现的字段名称字符串集合。
	/// 在本集合内容为空时，表示需要所有字段，而不是没有字段。
	/// 即：
	/// TBrCourseResearchStaffLectureFields Fields = new TBrCourseResearchStaffLectureFields();
	/// Fields.Count = 0 ;需要全部字段。
	/// Fields.Count = 1 ;表示只需要单个字段 [ Fields[0] ]。
	/// Fields.Count = 6 ;6个字段。
	/// </summary>
	public class TBrCourseResearchStaffLectureFields : Galnolor.CoBusiness.TBoFields<BrCourseResearchStaffLectureField>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrCourseResearchStaffLectureFields()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="fields">字符串形式的字段名称清单</param>
		public TBrCourseResearchStaffLectureFields(params BrCourseResearchStaffLectureField[] fields)
			: this()
		{
			// A null array or an empty argument list leaves Count at 0. Per the class summary,
			// that requests all fields, not none.
			if (fields != null)
			{
				for (int i = 0; i < fields.Length; i ++)
				{
					// Fields are added in argument order. Repeated fields are passed to Add as
					// given.
					this.Add(fields[i]);
				}
			}
		}

		/// <summary>
		/// 深拷贝构造函数
		/// </summary>
		/// <param name="reference">参考对象</param>
		public TBrCourseResearchStaffLectureFields(TBrCourseResearchStaffLectureFields reference)
			: this()
		{
			if (reference != null)
			{
				// Copying index by index keeps the same field order as the source.
				for (int i = 0; i < reference.Count; i ++)
				{
					// The elements are enum values, so adding them directly gives a copy that is
					// fully independent of the source.
					this.Add(reference[i]);
				}
			}
		}
		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">串行化上下文</param>
		protected TBrCourseResearchStaffLectureFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// 深拷贝方法
		/// </summary>
		/// <returns>拷贝得到的新对象</returns>
		public override object Clone()
		{
			// A copy of an empty list is still empty and so still means every field.
			return new TBrCourseResearchStaffLectureFields(this);
		}
	}
}
