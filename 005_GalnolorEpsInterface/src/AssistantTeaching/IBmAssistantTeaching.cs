/*
 * Declares create, read, update and delete calls for TBrAssistantTeachingInfo entries; the method
 * names end in Info though the interface name does not.
 */
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssistantTeaching
{
    public interface IBmAssistantTeaching
    {
        bool CreateAssistantTeachingInfo(TBrAssistantTeachingInfo info);
        /// <summary>
        /// Reads either from a sample entry with fields, orders and a TCoPageObject page, or from
        /// codes with fields.
        /// </summary>
        TBrAssistantTeachingInfoSet ReadAssistantTeachingInfo(
            TBrAssistantTeachingInfo info,
            TBrAssistantTeachingInfoFields fields,
            TBrAssistantTeachingInfoOrders orders,
            TCoPageObject page);
        TBrAssistantTeachingInfoSet ReadAssistantTeachingInfo(
            string[] codes,
            TBrAssistantTeachingInfoFields fields);
        bool UpdateAssistantTeachingInfo(
            TBrAssistantTeachingInfo info,
            TBrAssistantTeachingInfoFields fields);
        bool DeleteAssistantTeachingInfo(TBrAssistantTeachingInfo info);
        bool DeleteAssistantTeachingInfo(string[] codes);
    }

}
