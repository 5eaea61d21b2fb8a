/*
 * Serializable record set of WSCC function-suit records on TBoRecordSet; Clone builds a new set
 * through the copy constructor.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;

using System.Runtime.Serialization;


using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WSCCFunctionSuit
{
    [Serializable]
    public class TBrWSCCFunctionSuitSet:TBoRecordSet<TBrWSCCFunctionSuit>
    {
        public TBrWSCCFunctionSuitSet()
            : base()
        {
        }

        public TBrWSCCFunctionSuitSet(TBrWSCCFunctionSuitSet reference)
            : this()
        {
            // A null reference gives an empty set.
            if (reference == null) return;

            for (Int32 i = 0; i < reference.Count; ++i)
            {
                // Each record's Clone is cast to TBrWSCCFunctionSuit and added at the same index
                // it had in the source.
                this.Add((TBrWSCCFunctionSuit)(reference[i].Clone()));
            }
        }
        protected TBrWSCCFunctionSuitSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        public override object Clone()
        {
            return new TBrWSCCFunctionSuitSet(this);
        }
    }
}
