/*
 * Declares the SystemFunctionConfig field enum and its six-method create, read, update and delete
 * contract.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.SystemFunctionConfig
{
    public enum BrSystemFunctionConfigField
    {
        /// <summary>
        /// PurviewCode (3), WsPath (6) and MakeMan through IsFail (7 to 13) hold the same positions
        /// as in BrSystemApplicationConfigField. IconPath does not: it is 4 here and 5 there.
        /// </summary>
        FunCode,FunName,AppCode,PurviewCode,IconPath,FundAdress,WsPath,MakeMan,MakeTime,EditMan,EditTime,Remark,IsDelete,IsFail
    };

    public interface IBmSystemFunctionConfig
    {
        Boolean CreateSystemFunctionConfig(TBrSystemFunctionConfig info);
        TBrSystemFunctionConfigSet ReadSystemFunctionConfig(TBrSystemFunctionConfig info, TBrSystemFunctionConfigFields fields, TBrSystemFunctionConfigOrders orders, TCoPageObject page);
        TBrSystemFunctionConfigSet ReadSystemFunctionConfig(string[] codes, TBrSystemFunctionConfigFields fields);
        Boolean UpdateSystemFunctionConfig(TBrSystemFunctionConfig info, TBrSystemFunctionConfigFields fields);
        Boolean DeleteSystemFunctionConfig(TBrSystemFunctionConfig info);
        Boolean DeleteSystemFunctionConfig(string[] codes);
    }
}
