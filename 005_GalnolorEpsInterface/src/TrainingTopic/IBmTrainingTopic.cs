using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TrainingTopic
{
    /// <summary>
    /// 业务管理接口
    /// </summary>
    public interface IBmTrainingTopic
    {
        /// <summary>
        /// add
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool CreateTrainingTopic(TBrTrainingTopic info);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <param name="orders"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        TBrTrainingTopicSet ReadTrainingTopic(TBrTrainingTopic info, TBrTrainingTopicFields fields, TBrTrainingTopicOrders orders, TCoPageObject page);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="codes"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        TBrTrainingTopicSet ReadTrainingTopic(string[] codes, TBrTrainingTopicFields fields);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        bool UpdateTrainingTopic(TBrTrainingTopic info, TBrTrainingTopicFields fields);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool DeleteTrainingTopic(TBrTrainingTopic info);

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="codes"></param>
        /// <returns></returns>
        bool DeleteTrainingTopic(string[] codes);
    }

    #region TBrTrainingTopic
    /// <summary>
    /// Field names of a training topic. ParentCode lets topics nest under another topic.
    /// </summary>
    public enum BrTrainingTopicField
    {
        SpecialTopicCode,
        /// <summary>
        /// ParentCode points at another topic's SpecialTopicCode.
        /// </summary>
        ParentCode,
        SpecialTopicName,
        SpecialTopicManager,
        Objectoriented,
        /// <summary>
        /// Spelled Conent, the same spelling as in BrTrainingField.
        /// </summary>
        SpecialTopicConent,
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
