namespace Galnolor.EpsInterface.ExamCourse
{
	/// <summary>
	/// 类：考试科目集合
	/// 摘要：包含多个考试科目对象的集合。
	/// </summary>
	[System.Serializable]
	public class TBrExamCourseSet : Galnolor.CoBusiness.TBoRecordSet<TBrExamCourse>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrExamCourseSet() : base()
		{
		}

		/// <summary>
		/// 深拷贝构造函数
		/// </summary>
		/// <param name="reference">参照的考试科目集合</param>
		public TBrExamCourseSet(TBrExamCourseSet reference) : base()
		{
			// A null source gives an empty set rather than an exception.
			if (reference == null) return;
			for (int i = 0; i < reference.Count; i++)
			{
				// Each course record is cloned, so the copy owns separate records. The cast gives
				// null if a Clone returns some other type.
				this.Add(reference[i].Clone() as TBrExamCourse);
			}
		}

		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">串行化上下文</param>
		protected TBrExamCourseSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}


		/// <summary>
		/// 深拷贝方法
		/// </summary>
		/// <returns>拷贝得到的新对象</returns>
		public override object Clone()
		{
			// Built through the copy constructor, which clones every course record.
			return new TBrExamCourseSet(this);
		}
	}
}
