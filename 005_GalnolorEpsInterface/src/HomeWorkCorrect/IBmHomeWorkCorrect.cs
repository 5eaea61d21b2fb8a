/*
 * Declares homework-correction operations. Besides create, two reads and an update, deletes come
 * as a pair: one takes a TBrHomeWorkCorrect and one takes a string array of codes.
 */
namespace Galnolor.EpsInterface.HomeWorkCorrect {
    public interface IBmHomeWorkCorrect {
        bool CreateHomeWorkCorrect(TBrHomeWorkCorrect info);
        
        TBrHomeWorkCorrectSet ReadHomeWorkCorrect(TBrHomeWorkCorrect info, TBrHomeWorkCorrectFields fields, TBrHomeWorkCorrectOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        
        TBrHomeWorkCorrectSet ReadHomeWorkCorrect(string[] codes, TBrHomeWorkCorrectFields fields);
        
        bool UpdateHomeWorkCorrect(TBrHomeWorkCorrect info, TBrHomeWorkCorrectFields fields);
        
        bool DeleteHomeWorkCorrect(TBrHomeWorkCorrect info);
        
        bool DeleteHomeWorkCorrect(string[] codes);
    }
}
