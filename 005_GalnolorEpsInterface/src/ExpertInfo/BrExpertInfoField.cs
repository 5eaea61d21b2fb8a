namespace Galnolor.EpsInterface.ExpertInfo
{
    /// <summary>
    /// 专家信息
    /// <summary>
    public enum BrExpertInfoField
    {
        /// <summary>编码</summary>
        ExpertCode,
        /// <summary>专家姓名</summary>
        ExpertName,
        /// <summary>专家性别</summary>
        ExpertSex,
        /// <summary>专家生日</summary>
        ExpertBirthday,
        /// <summary>专家职称</summary>
        ExpertTitles,
        /// <summary>专家单位</summary>
        ExpertUnit,
        /// <summary>专家联系方式</summary>
        ExpertContect,
        /// <summary>专家E-mail</summary>
        ExpertEMail,
        /// <summary>专家照片</summary>
        ExpertPhoto,
        /// <summary>专家简介</summary>
        ExpertIntro,
        /// <summary>失效</summary>
        IsFail,
        /// <summary>创建人</summary>
        MakeMan,
        /// <summary>创建时间</summary>
        MakeTime,
        /// <summary>编辑人</summary>
        EditMan,
        /// <summary>编辑时间</summary>
        EditTime,
        /// <summary>备注</summary>
        Remark
        ,
        /// <summary>是否有帐号</summary>
        IsHaveAccount
        ,
        /// <summary>是否删除</summary>
        IsDelete
    }
}
