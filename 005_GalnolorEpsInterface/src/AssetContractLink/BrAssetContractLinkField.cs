/*
 * Lists link entry field names, among them ContractId and CardCode; values count from 0 in
 * declaration order.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssetContractLink
{
    /// <summary>
    /// 资产合同关联
    /// </summary>
    public enum BrAssetContractLinkField

    {

        ListCode,

        ContractId,

        CardCode,

        IsFail,

        MakeMan,

        MakeTime,

        EditMan,

        EditTime,

        Remark

    }

}
