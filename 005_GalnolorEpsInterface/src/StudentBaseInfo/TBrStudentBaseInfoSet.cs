/*
 * Keeps a serializable set of student base-info records and copies it deeply: the copy constructor
 * clones each record in index order, and Clone relies on it.
 */
using System;
using System.Runtime.Serialization ;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.StudentBaseInfo
{
    [Serializable]
    public class TBrStudentBaseInfoSet : TBoRecordSet<TBrStudentBaseInfo>
    {
        public TBrStudentBaseInfoSet()
            : base()
        {

        }

        public TBrStudentBaseInfoSet(TBrStudentBaseInfoSet reference)
        {
            // A null source leaves the new set empty instead of throwing.
            if (reference == null)
                return ;

            for (int i = 0 ; i < reference.Count ; i++)
            {
                // The cast to TCoExchangeable reaches the record's Clone, so each copy holds its
                // own record.
                this.Add((TBrStudentBaseInfo)((TCoExchangeable)reference[i]).Clone());
            }
        }

        protected TBrStudentBaseInfoSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {

        }

        public override object Clone()
        {
            return new TBrStudentBaseInfoSet(this) ;
        }
    }
}
