/*
 * Lists rent entry field names, covering RentUnit and its Link fields, StartDate and EndDate,
 * RentIncome, RentState and RentEndState, and BackDate, BackState and BackManId; members take
 * implicit values from 0 in declaration order.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssetRent
{
    /// <summary>
    /// 资产出租信息
    /// </summary>
    public enum BrAssetRentField

    {

        RentCode,

        RenewalsCode,

        CardCode,

        RentUnit,

        LinkMan,

        LinkPhone,

        LinkAddress,

        StartDate,

        EndDate,

        Content,

        RentManCode,

        RentIncome,

        RentState,

        RentEndState,

        RentExplan,

        BackDate,

        BackState,

        BackManId,

        BackExplan,

        IsFail,

        MakeMan,

        MakeTime,

        EditMan,

        EditTime,

        Remark

    }

}
