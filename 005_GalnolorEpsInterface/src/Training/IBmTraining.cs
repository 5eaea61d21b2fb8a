using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.Training
{
    /// <summary>
    /// 业务管理接口
    /// </summary>
    public interface IBmTraining
    {
        /// <summary>
        /// add
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool CreateTraining(TBrTraining info);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <param name="orders"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        TBrTrainingSet ReadTraining(TBrTraining info, TBrTrainingFields fields, TBrTrainingOrders orders, TCoPageObject page);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="codes"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        TBrTrainingSet ReadTraining(string[] codes, TBrTrainingFields fields);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        bool UpdateTraining(TBrTraining info, TBrTrainingFields fields);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool DeleteTraining(TBrTraining info);

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="codes"></param>
        /// <returns></returns>
        bool DeleteTraining(string[] codes);
    }

    #region TBrTraining
    /// <summary>
    /// Field names of a training item. SpecialTopicCode links it to a training topic and
    /// ResourceCode to a resource.
    /// </summary>
    public enum BrTrainingField
    {
        TrainingCode,
        SpecialTopicCode,
        TrainingTitle,
        ResourceCode,
        /// <summary>
        /// The member is spelled Conent and must be used exactly as spelled wherever it is
        /// referenced by name.
        /// </summary>
        TrainingConent,
        IsFail,
        /// <summary>
        /// ---userCode
        /// </summary>
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
    }
    #endregion
}
