/*
 * Declares a factory that builds a school-resource business object and a file helper. Both objects
 * work on the caller's OleDb connection and transaction, so their database work can share one
 * transaction.
 */
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.ResourceSchool;
using Galnolor.EpsInterface.Helper.File;
namespace Galnolor.IndustryWrapper.ResourceSchool
{
    public interface IWbResourceSchoolFactory
    {
        IBmResourceSchool CreateIBmResourceSchool(TCoOleDbConnection con, TCoOleDbTransaction trans);
        IBmFile CreateIBmResourceFile(TCoOleDbConnection con, TCoOleDbTransaction trans); 
    }
}
