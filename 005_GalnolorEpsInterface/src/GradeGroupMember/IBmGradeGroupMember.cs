namespace Galnolor.EpsInterface.GradeGroupMember {
    /// <summary>
    /// Declares grade-group member operations: create, two reads, update and two deletes, with bool
    /// results for all but the reads.
    /// </summary>
    public interface IBmGradeGroupMember {
        bool CreateGradeGroupMember(TBrGradeGroupMember info);
        TBrGradeGroupMemberSet ReadGradeGroupMember(TBrGradeGroupMember info, TBrGradeGroupMemberFields fields, TBrGradeGroupMemberOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        /// <summary>
        /// Unlike the paged read, this overload takes no orders or page, only the codes and a field
        /// selection.
        /// </summary>
        TBrGradeGroupMemberSet ReadGradeGroupMember(string[] codes, TBrGradeGroupMemberFields fields);
        bool UpdateGradeGroupMember(TBrGradeGroupMember info, TBrGradeGroupMemberFields fields);
        bool DeleteGradeGroupMember(TBrGradeGroupMember info);
        bool DeleteGradeGroupMember(string[] codes);
    }
}
