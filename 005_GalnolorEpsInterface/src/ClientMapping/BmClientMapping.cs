/*
 * Declares a three-member enum for client mapping records and the interface for their create,
 * read, update and delete calls.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ClientMapping
{
    public enum BrClientMappingField
    {
        /// <summary>
        /// There are only three values: ClientId 0, MacAddress 1 and EditTime 2. No IsFail, MakeMan
        /// or Remark member is listed.
        /// </summary>
        ClientId = 0, MacAddress = 1, EditTime = 2 
    }

    public interface IBmClientMapping
    {
        bool CreateClientMapping(TBrClientMapping info);
        TBrClientMappingSet ReadClientMapping(TBrClientMapping info, TBrClientMappingFields fields, TBrClientMappingOrders orders, TCoPageObject page);
        TBrClientMappingSet ReadClientMapping(string[] codes, TBrClientMappingFields fields);
        bool UpdateClientMapping(TBrClientMapping info, TBrClientMappingFields fields);
        bool DeleteClientMapping(TBrClientMapping info);
        bool DeleteClientMapping(string[] codes);
    }

}
