namespace Galnolor.IndustryWrapper.Assets
{
    /// <summary>
    /// Explicit values 0 to 6 with Unknown at -1; adding a kind should take a new number rather
    /// than reuse one.
    /// </summary>
    public enum WbAssetType
    {
         Unknown = -1  ,//枚举：unknown
         IT = 0  ,//枚举：IT设备
         Car = 1  ,//枚举：汽车
         House = 2  ,//枚举：房屋
         Electronic = 3  ,//枚举：电子设备
         Land = 4  ,//枚举：土地
         Furniture = 5  ,//枚举：办公桌椅
         General = 6  ,//枚举：一般物品
    }
}
