namespace Galnolor.IndustryWrapper.Assets
{
    /// <summary>
    /// Other is 10, not 3, leaving room for more sources between 2 and 10 without moving it.
    /// </summary>
    public enum WbAssetGetType
    {
         Unknown = -1  ,//枚举：unknown
         Purchasing = 0  ,//枚举：购买
         Transfer = 1  ,//枚举：调拨
         Given = 2  ,//枚举：被赠
         Other = 10  ,//枚举：其他
    }
}
