/*
 * Lists the field names of an asset contract entry, from ContractId and the code fields through
 * amount, signing and payment fields to MakeMan, EditTime and Remark; values start at 0 in
 * declaration order.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssetContract
{
    /// <summary>
    /// 资产合同
    /// </summary>
    public enum BrAssetContractField

    {

        ContractId,

        ItemName,

        ContractCode,

        PurchaceCode,

        UnitType,

        UnitCode,

        SellCode,

        Amount,

        AmountWord,

        QualityPeriod,

        DeliveryTerm,

        SignDate,

        Payment,

        ContractFile,

        IsFail,

        MakeMan,

        MakeTime,

        EditMan,

        EditTime,

        Remark

    }

}
