/*
 * Declares create, read, update and delete calls for TBrConvertFile records, with reads and
 * deletes overloaded to take an array of codes instead of a record.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ConvertFile
{
    public interface IBmConvertFile
    {
        bool CreateConvertFile(TBrConvertFile info);
        TBrConvertFileSet ReadConvertFile(TBrConvertFile info, TBrConvertFileFields fields, TBrConvertFileOrders orders, TCoPageObject page);

		TBrConvertFileSet ReadConvertFile(string[] codes, TBrConvertFileFields fields);
        bool UpdateConvertFile(TBrConvertFile info, TBrConvertFileFields fields);
        bool DeleteConvertFile(TBrConvertFile info);
		
		bool DeleteConvertFile(string[] codes);
	}
}
