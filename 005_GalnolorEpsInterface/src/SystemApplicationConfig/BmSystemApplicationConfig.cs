/*
 * Declares the SystemApplicationConfig field enum and a six-method contract over
 * TBrSystemApplicationConfig records.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.SystemApplicationConfig
{
    public enum BrSystemApplicationConfigField
    {
        /// <summary>
        /// Here both IsDelete and IsFail follow Remark, taking 12 and 13 after Remark at 11. Code
        /// that treats Remark as the final member would therefore miss two values.
        /// </summary>
        ApplicationCode,ApplicationName,ApplicationSystemCode,PurviewCode,ApplicationAddress,IconPath,WsPath,MakeMan,MakeTime,EditMan,EditTime,Remark,IsDelete,IsFail
    };

    public interface IBmSystemApplicationConfig
    {
        Boolean CreateSystemApplicationConfig(TBrSystemApplicationConfig info);
        TBrSystemApplicationConfigSet ReadSystemApplicationConfig(TBrSystemApplicationConfig info, TBrSystemApplicationConfigFields fields, TBrSystemApplicationConfigOrders orders, TCoPageObject page);
        TBrSystemApplicationConfigSet ReadSystemApplicationConfig(string[] codes, TBrSystemApplicationConfigFields fields);
        Boolean UpdateSystemApplicationConfig(TBrSystemApplicationConfig info, TBrSystemApplicationConfigFields fields);
        Boolean DeleteSystemApplicationConfig(TBrSystemApplicationConfig info);
        Boolean DeleteSystemApplicationConfig(string[] codes);
    }
}
