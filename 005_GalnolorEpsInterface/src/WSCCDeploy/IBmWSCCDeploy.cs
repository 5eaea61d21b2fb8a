/*
 * Declares create, read, update and delete methods for deploy records, with batch read and delete
 * by string code arrays.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WSCCDeploy
{
    /// <summary>
    /// DeployId is 0 and Remark is 6 by implicit numbering; reordering members changes these
    /// values.
    /// </summary>
    public enum BrWSCCDeployField
    {
        DeployId,
        DeployName,
        Domain,
        ConnectionString,
        IsInvalId,
        MakeTime,
        Remark
    }
    public interface IBmWSCCDeploy
    {
        bool CreateWSCCDeploy(TBrWSCCDeploy info);
        TBrWSCCDeploySet ReadWSCCDeploy(TBrWSCCDeploy info, TBrWSCCDeployFields fields,
            TBrWSCCDeployOrders orders, TCoPageObject page);
        TBrWSCCDeploySet ReadWSCCDeploy(string[] codes, TBrWSCCDeployFields fields);
        bool UpdateWSCCDeploy(TBrWSCCDeploy info, TBrWSCCDeployFields fields);
        bool DeleteWSCCDeploy(TBrWSCCDeploy info);
        bool DeleteWSCCDeploy(string[] codes);
    }
}
