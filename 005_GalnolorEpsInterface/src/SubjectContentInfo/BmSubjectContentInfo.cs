/*
 * Declares the SubjectContentInfo field enum and a six-method contract whose reads return
 * TBrSubjectContentInfoSet and whose writes return Boolean.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.SubjectContentInfo
{
    public enum BrSubjectContentInfoField
    {
        /// <summary>
        /// SubjectContentId (0), SubjectContentCode (1) and ParentSubjectContentCode (2) are all
        /// listed, while the key-based read and delete below take string[] codes; nothing here says
        /// which member those keys match.
        /// </summary>
        SubjectContentId, SubjectContentCode, ParentSubjectContentCode, SubjectId, SubjectContentNumber, SubjectContentName, IsDelete, IsFail, MakeMan, MakeTime, EditMan, EditTime, Remark
    };

    public interface IBmSubjectContentInfo
    {
        Boolean CreateSubjectContentInfo(TBrSubjectContentInfo info);
        TBrSubjectContentInfoSet ReadSubjectContentInfo(TBrSubjectContentInfo info, TBrSubjectContentInfoFields fields, TBrSubjectContentInfoOrders orders, TCoPageObject page);
        TBrSubjectContentInfoSet ReadSubjectContentInfo(string[] codes, TBrSubjectContentInfoFields fields);
        Boolean UpdateSubjectContentInfo(TBrSubjectContentInfo info, TBrSubjectContentInfoFields fields);
        Boolean DeleteSubjectContentInfo(TBrSubjectContentInfo info);
        Boolean DeleteSubjectContentInfo(string[] codes);
    }
}
