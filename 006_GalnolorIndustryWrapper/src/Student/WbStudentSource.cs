namespace Galnolor.IndustryWrapper.Student
{
    /// <summary>
    /// How the student joined: normal entry, transfer in, guest study or other.
    /// </summary>
    public enum WbStudentSource
    {
         Unknown = -1  ,//枚举：unknown
         Normal = 0  ,//枚举：正常录入
         TransferredTo = 1  ,//枚举：转入
         BorrowRead = 2  ,//枚举：借读
         Other = 3  ,//枚举：其他
    }
}
