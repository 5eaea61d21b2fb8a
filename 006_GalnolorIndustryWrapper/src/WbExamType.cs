namespace Galnolor.IndustryWrapper
{
    /// <summary>
    /// Numbered from 0 upward by reach, class through city; Unknown is -1 so a missing value never
    /// reads as a class exam.
    /// </summary>
    public enum WbExamType
    {
        Unknown = -1,//枚举：null
        ExamClass = 0,//枚举：班级考试 
        ExamSchool = 1,//枚举：学校考试
        ExamCounty = 2,//枚举：区县考试
        ExamCity = 3,//枚举：城市考试
    }
}
