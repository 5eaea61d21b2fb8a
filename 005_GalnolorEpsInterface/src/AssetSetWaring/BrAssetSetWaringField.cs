/*
 * Lists SetWaring field names, among them WaringDay and WaringType; values start at 0 in
 * declaration order.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssetSetWaring
{
    /// <summary>
    /// 资产预警设置
    /// </summary>
    public enum BrAssetSetWaringField

    {

        SetWaringCode,

        WaringDay,

        WaringType,

        MakeMan,

        MakeTime,

        IsFail,

        EditMan,

        EditTime,

        Remark

    }

}
