using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeacherPersonnel
{
    /// <summary>
    /// 教师人事业务管理接口
    /// </summary>
    public interface IBmTeacherPersonnel
    {
        #region TBrTeacherPersonnelAddress

        /// <summary>
        /// add
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool CreateTeacherPersonnelAddress(TBrTeacherPersonnelAddress info);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <param name="orders"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        TBrTeacherPersonnelAddressSet ReadTeacherPersonnelAddress(TBrTeacherPersonnelAddress info, TBrTeacherPersonnelAddressFields fields, TBrTeacherPersonnelAddressOrders orders, TCoPageObject page);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="codes"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        TBrTeacherPersonnelAddressSet ReadTeacherPersonnelAddress(string[] codes, TBrTeacherPersonnelAddressFields fields);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        bool UpdateTeacherPersonnelAddress(TBrTeacherPersonnelAddress info, TBrTeacherPersonnelAddressFields fields);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool DeleteTeacherPersonnelAddress(TBrTeacherPersonnelAddress info);

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="codes"></param>
        /// <returns></returns>
        bool DeleteTeacherPersonnelAddress(string[] codes);
        #endregion

        #region TBrTeacherPersonnelInperOutPost
        /// <summary>
        /// add
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool CreateTeacherPersonnelInperOutPost(TBrTeacherPersonnelInperOutPost info);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <param name="orders"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        TBrTeacherPersonnelInperOutPostSet ReadTeacherPersonnelInperOutPost(TBrTeacherPersonnelInperOutPost info, TBrTeacherPersonnelInperOutPostFields fields, TBrTeacherPersonnelInperOutPostOrders orders, TCoPageObject page);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="codes"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        TBrTeacherPersonnelInperOutPostSet ReadTeacherPersonnelInperOutPost(string[] codes, TBrTeacherPersonnelInperOutPostFields fields);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        bool UpdateTeacherPersonnelInperOutPost(TBrTeacherPersonnelInperOutPost info, TBrTeacherPersonnelInperOutPostFields fields);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool DeleteTeacherPersonnelInperOutPost(TBrTeacherPersonnelInperOutPost info);

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="codes"></param>
        /// <returns></returns>
        bool DeleteTeacherPersonnelInperOutPost(string[] codes);
        #endregion

        #region TBrTeacherPersonnelFamily
        /// <summary>
        /// add
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool CreateTeacherPersonnelFamily(TBrTeacherPersonnelFamily info);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <param name="orders"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        TBrTeacherPersonnelFamilySet ReadTeacherPersonnelFamily(TBrTeacherPersonnelFamily info, TBrTeacherPersonnelFamilyFields fields, TBrTeacherPersonnelFamilyOrders orders, TCoPageObject page);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="codes"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        TBrTeacherPersonnelFamilySet ReadTeacherPersonnelFamily(string[] codes, TBrTeacherPersonnelFamilyFields fields);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        bool UpdateTeacherPersonnelFamily(TBrTeacherPersonnelFamily info, TBrTeacherPersonnelFamilyFields fields);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool DeleteTeacherPersonnelFamily(TBrTeacherPersonnelFamily info);

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="codes"></param>
        /// <returns></returns>
        bool DeleteTeacherPersonnelFamily(string[] codes);
        #endregion

        #region TBrTeacherPersonnelHouse
        /// <summary>
        /// add
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool CreateTeacherPersonnelHouse(TBrTeacherPersonnelHouse info);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <param name="orders"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        TBrTeacherPersonnelHouseSet ReadTeacherPersonnelHouse(TBrTeacherPersonnelHouse info, TBrTeacherPersonnelHouseFields fields, TBrTeacherPersonnelHouseOrders orders, TCoPageObject page);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="codes"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        TBrTeacherPersonnelHouseSet ReadTeacherPersonnelHouse(string[] codes, TBrTeacherPersonnelHouseFields fields);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        bool UpdateTeacherPersonnelHouse(TBrTeacherPersonnelHouse info, TBrTeacherPersonnelHouseFields fields);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool DeleteTeacherPersonnelHouse(TBrTeacherPersonnelHouse info);

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="codes"></param>
        /// <returns></returns>
        bool DeleteTeacherPersonnelHouse(string[] codes);
        #endregion

        #region TBrTeacherPersonnelSocialRelation
        /// <summary>
        /// add
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool CreateTeacherPersonnelSocialRelation(TBrTeacherPersonnelSocialRelation info);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <param name="orders"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        TBrTeacherPersonnelSocialRelationSet ReadTeacherPersonnelSocialRelation(TBrTeacherPersonnelSocialRelation info, TBrTeacherPersonnelSocialRelationFields fields, TBrTeacherPersonnelSocialRelationOrders orders, TCoPageObject page);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="codes"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        TBrTeacherPersonnelSocialRelationSet ReadTeacherPersonnelSocialRelation(string[] codes, TBrTeacherPersonnelSocialRelationFields fields);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        bool UpdateTeacherPersonnelSocialRelation(TBrTeacherPersonnelSocialRelation info, TBrTeacherPersonnelSocialRelationFields fields);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool DeleteTeacherPersonnelSocialRelation(TBrTeacherPersonnelSocialRelation info);

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="codes"></param>
        /// <returns></returns>
        bool DeleteTeacherPersonnelSocialRelation(string[] codes);
        #endregion


        #region TBrTeacherPersonnelWorkexpe
        /// <summary>
        /// add
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool CreateTeacherPersonnelWorkexpe(TBrTeacherPersonnelWorkexpe info);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <param name="orders"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        TBrTeacherPersonnelWorkexpeSet ReadTeacherPersonnelWorkexpe(TBrTeacherPersonnelWorkexpe info, TBrTeacherPersonnelWorkexpeFields fields, TBrTeacherPersonnelWorkexpeOrders orders, TCoPageObject page);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="codes"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        TBrTeacherPersonnelWorkexpeSet ReadTeacherPersonnelWorkexpe(string[] codes, TBrTeacherPersonnelWorkexpeFields fields);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        bool UpdateTeacherPersonnelWorkexpe(TBrTeacherPersonnelWorkexpe info, TBrTeacherPersonnelWorkexpeFields fields);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool DeleteTeacherPersonnelWorkexpe(TBrTeacherPersonnelWorkexpe info);

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="codes"></param>
        /// <returns></returns>
        bool DeleteTeacherPersonnelWorkexpe(string[] codes);
        #endregion


        #region TBrTeacherPersonnelRewardsAndPunishment
        /// <summary>
        /// add
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool CreateTeacherPersonnelRewardsAndPunishment(TBrTeacherPersonnelRewardsAndPunishment info);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <param name="orders"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        TBrTeacherPersonnelRewardsAndPunishmentSet ReadTeacherPersonnelRewardsAndPunishment(TBrTeacherPersonnelRewardsAndPunishment info, TBrTeacherPersonnelRewardsAndPunishmentFields fields, TBrTeacherPersonnelRewardsAndPunishmentOrders orders, TCoPageObject page);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="codes"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        TBrTeacherPersonnelRewardsAndPunishmentSet ReadTeacherPersonnelRewardsAndPunishment(string[] codes, TBrTeacherPersonnelRewardsAndPunishmentFields fields);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        bool UpdateTeacherPersonnelRewardsAndPunishment(TBrTeacherPersonnelRewardsAndPunishment info, TBrTeacherPersonnelRewardsAndPunishmentFields fields);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool DeleteTeacherPersonnelRewardsAndPunishment(TBrTeacherPersonnelRewardsAndPunishment info);

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="codes"></param>
        /// <returns></returns>
        bool DeleteTeacherPersonnelRewardsAndPunishment(string[] codes);
        #endregion

    }
    #region TBrTeacherPersonnelInperOutPost
    /// <summary>
    /// Field names of an out-of-post record, one member per column a caller can pick. Members take
    /// implicit values from 0 in declaration order, so inserting or reordering shifts every later
    /// value; add new members at the end.
    /// </summary>
    public enum BrTeacherPersonnelInperOutPostField
    {
        /// <summary>
        /// Value 0, so it is also what an unassigned variable of this enum type holds.
        /// </summary>
        OutId,
        TeacherCode,
        UnitCode,
        ProfessionalDutyCode,
        TeacherTypeCode,
        OutTypeCode,
        StartDate,
        EndDate,
        TransactDate,
        Agent,
        Intro,
        OtherIntro,
        /// <summary>
        /// Flag whose status is described further by UnchainDate and UnchainIntro below.
        /// </summary>
        IsUnchain,
        UnchainDate,
        UnchainIntro,
        Remark
    }
    #endregion

    #region TBrTeacherPersonnelSocialRelation
    /// <summary>
    /// Field names of a social relation record for a teacher. Values are implicit and ordered from
    /// 0, so append rather than insert.
    /// </summary>
    public enum BrTeacherPersonnelSocialRelationField
    {
        RelationId,
        /// <summary>
        /// Links the relation to a teacher, the same key name the other personnel enums use.
        /// </summary>
        TeacherCode,
        Name,
        RelationTypeCode,
        LinkPhone,
        WorkUnit,
        Address,
        Remark
    }
    #endregion


    #region TBrTeacherPersonnelWorkexpe
    /// <summary>
    /// Field names of a work experience record. Implicit ordinal values depend on member order.
    /// </summary>
    public enum BrTeacherPersonnelWorkexpeField
    {
        WorkId,
        TeacherCode,
        UnitName,
        DepartName,
        Duty,
        /// <summary>
        /// EntryDate and LeftDate bound one period of employment.
        /// </summary>
        EntryDate,
        LeftDate,
        Reference,
        WorkCase,
        LeftReason,
        Remark
    }
    #endregion

    #region TBrTeacherPersonnelRewardsAndPunishment
    /// <summary>
    /// Field names of a reward or punishment record. Both kinds share one record type, and RewFlag
    /// tells them apart.
    /// </summary>
    public enum BrTeacherPersonnelRewardsAndPunishmentField
    {
        RewId,
        TeacherCode,
        UnitCode,
        /// <summary>
        /// Separates a reward from a punishment within the shared record.
        /// </summary>
        RewFlag,
        RewTypeCode,
        RewName,
        RewTime,
        RewIntro,
        Remark
    }
    #endregion
}
