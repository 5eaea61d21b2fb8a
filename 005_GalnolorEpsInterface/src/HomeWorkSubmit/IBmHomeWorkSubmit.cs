/*
 * Declares homework-submission operations; all four write methods return bool. Reads return a
 * TBrHomeWorkSubmitSet, built either from a sample TBrHomeWorkSubmit with fields, orders and page,
 * or from a code array with fields.
 */
namespace Galnolor.EpsInterface.HomeWorkSubmit {
    public interface IBmHomeWorkSubmit {
        bool CreateHomeWorkSubmit(TBrHomeWorkSubmit info);
        
        TBrHomeWorkSubmitSet ReadHomeWorkSubmit(TBrHomeWorkSubmit info, TBrHomeWorkSubmitFields fields, TBrHomeWorkSubmitOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        
        TBrHomeWorkSubmitSet ReadHomeWorkSubmit(string[] codes, TBrHomeWorkSubmitFields fields);
        
        bool UpdateHomeWorkSubmit(TBrHomeWorkSubmit info, TBrHomeWorkSubmitFields fields);
        
        bool DeleteHomeWorkSubmit(TBrHomeWorkSubmit info);
        
        bool DeleteHomeWorkSubmit(string[] codes);
    }
}
