/*
 * Declares homework-topic operations on TBrHomeWorkTopic records, plus create and update. The two
 * reads and two deletes are each split into a record-based overload and a string-array-of-codes
 * overload.
 */
namespace Galnolor.EpsInterface.HomeWorkTopic {
    public interface IBmHomeWorkTopic {
        bool CreateHomeWorkTopic(TBrHomeWorkTopic info);
        
        TBrHomeWorkTopicSet ReadHomeWorkTopic(TBrHomeWorkTopic info, TBrHomeWorkTopicFields fields, TBrHomeWorkTopicOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        
        TBrHomeWorkTopicSet ReadHomeWorkTopic(string[] codes, TBrHomeWorkTopicFields fields);
        
        bool UpdateHomeWorkTopic(TBrHomeWorkTopic info, TBrHomeWorkTopicFields fields);
        
        bool DeleteHomeWorkTopic(TBrHomeWorkTopic info);
        
        bool DeleteHomeWorkTopic(string[] codes);
    }
}
