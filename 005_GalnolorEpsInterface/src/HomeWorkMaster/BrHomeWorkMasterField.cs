/*
 * Numbers the twelve homework-master fields 0 through 11, with KnowledgeId, MasterDegree,
 * MasterScrose and IsMaster between the codes and IsFail.
 */
namespace Galnolor.EpsInterface.HomeWorkMaster {
    public enum BrHomeWorkMasterField : int {
        HomeWorkApprCode = 0,
        HomeWorkCode = 1,
        KnowledgeId = 2,
        MasterDegree = 3,
        MasterScrose = 4,
        IsMaster = 5,
        IsFail = 6,
        MakeMan = 7,
        MakeTime = 8,
        EditMan = 9,
        EditTime = 10,
        Remark = 11,
    }
}
