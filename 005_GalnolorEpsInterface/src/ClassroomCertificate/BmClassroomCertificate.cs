/*
 * Declares the classroom certificate member enum and the interface for that record's create, read,
 * update and delete calls.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ClassroomCertificate
{
    public enum BrClassroomCertificateField
    {
        /// <summary>
        /// There are nine values, 0 to 8: CertificateCode 0, CertificateInfo 1 and UserCode 2, then
        /// IsFail 3 through Remark 8.
        /// </summary>
        CertificateCode = 0, CertificateInfo = 1, UserCode = 2, IsFail = 3, MakeMan = 4, MakeTime = 5, EditMan = 6, EditTime = 7, Remark = 8 
    }

    public interface IBmClassroomCertificate
    {
        bool CreateClassroomCertificate(TBrClassroomCertificate info);
        /// <summary>
        /// The paged read pairs a sample record with fields, orders and a TCoPageObject.
        /// </summary>
        TBrClassroomCertificateSet ReadClassroomCertificate(TBrClassroomCertificate info, TBrClassroomCertificateFields fields, TBrClassroomCertificateOrders orders, TCoPageObject page);
        TBrClassroomCertificateSet ReadClassroomCertificate(string[] codes, TBrClassroomCertificateFields fields);
        bool UpdateClassroomCertificate(TBrClassroomCertificate info, TBrClassroomCertificateFields fields);
        bool DeleteClassroomCertificate(TBrClassroomCertificate info);
        bool DeleteClassroomCertificate(string[] codes);
    }

}
