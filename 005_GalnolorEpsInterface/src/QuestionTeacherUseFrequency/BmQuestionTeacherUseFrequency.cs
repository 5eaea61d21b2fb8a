using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.QuestionTeacherUseFrequency
{
	/// <summary>
	/// Each member's integer value is its fixed position in the field list, so renumbering or
	/// reordering the members changes which column a stored or sent number refers to.
	/// </summary>
	public enum BrQuestionTeacherUseFrequencyField : int
	{
		/// <summary>
		/// 使用编码
		/// </summary>
		UseCode = 0,

		/// <summary>
		/// 试题编码
		/// </summary>
		QuestionCode = 1,

		/// <summary>
		/// 组卷老师编码
		/// </summary>
		TeacherCode = 2,

		/// <summary>
		/// 使用量
		/// </summary>
		UseNumber = 3,

		/// <summary>
		/// 是否删除
		/// </summary>
		IsFail = 4,

		/// <summary>
		/// 创建人
		/// </summary>
		MakeMan = 5,

		/// <summary>
		/// 创建时间
		/// </summary>
		MakeTime = 6,

		/// <summary>
		/// 最后更新人
		/// </summary>
		EditMan = 7,

		/// <summary>
		/// 最后更新时间
		/// </summary>
		EditTime = 8,

		/// <summary>
		/// 备注
		/// </summary>
		Remark = 9,
	}

    /// <summary>
    /// Service contract for teacher question usage records. It has the same create, read, update
    /// and delete shape as the other contracts.
    /// </summary>
    public interface IBmQuestionTeacherUseFrequency
    {
        bool CreateQuestionTeacherUseFrequency(TBrQuestionTeacherUseFrequency info);

        TBrQuestionTeacherUseFrequencySet ReadQuestionTeacherUseFrequency(TBrQuestionTeacherUseFrequency info, TBrQuestionTeacherUseFrequencyFields fields, TBrQuestionTeacherUseFrequencyOrders orders, TCoPageObject page);

        TBrQuestionTeacherUseFrequencySet ReadQuestionTeacherUseFrequency(string[] codes, TBrQuestionTeacherUseFrequencyFields fields);

        /// <summary>
        /// Writes only the fields named in fields. Other fields of info are left as stored.
        /// </summary>
        bool UpdateQuestionTeacherUseFrequency(TBrQuestionTeacherUseFrequency info, TBrQuestionTeacherUseFrequencyFields fields);

        bool DeleteQuestionTeacherUseFrequency(TBrQuestionTeacherUseFrequency info);

        bool DeleteQuestionTeacherUseFrequency(string[] codes);

    }
}
