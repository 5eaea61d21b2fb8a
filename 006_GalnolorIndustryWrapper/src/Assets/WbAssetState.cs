namespace Galnolor.IndustryWrapper.Assets
{
    /// <summary>
    /// Draft and Check come before Normal at 2; states 3 to 8 describe an asset already in use or
    /// leaving the books.
    /// </summary>
    public enum WbAssetState
    {
         Unknown = -1  ,//枚举：unknown
         Draft = 0  ,//枚举：草稿
         Check = 1  ,//枚举：提交
         Normal = 2  ,//枚举：正常
         Borrow = 3  ,//枚举：借出
         Rent = 4  ,//枚举：出租
         Loss = 5  ,//枚举：丢失
         Repair = 6  ,//枚举：维修
         Scrap = 7  ,//枚举：报废
         Give = 8  ,//枚举：捐赠
    }
}
