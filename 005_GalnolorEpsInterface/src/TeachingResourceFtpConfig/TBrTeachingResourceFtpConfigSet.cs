/*
 * Typed record set of TBrTeachingResourceFtpConfig items whose Clone builds a new set through the
 * copy constructor.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;




namespace Galnolor.EpsInterface.TeachingResourceFtpConfig
{
    [System.Serializable]
    public class TBrTeachingResourceFtpConfigSet : TBoRecordSet<TBrTeachingResourceFtpConfig>
    {
        public TBrTeachingResourceFtpConfigSet()
            : base()
        {
        }

        public TBrTeachingResourceFtpConfigSet(TBrTeachingResourceFtpConfigSet reference)
        {
            // A null reference gives an empty set.
            if(reference == null)
                return;
            for (int i = 0; i < reference.Count; i++)
            {
                // Each item's Clone result, cast back to the item type, is added in the source's
                // order.
                this.Add((TBrTeachingResourceFtpConfig)((TCoExchangeable)reference[i]).Clone());
            }
        }

        protected TBrTeachingResourceFtpConfigSet(SerializationInfo info, StreamingContext context) : base(info,context)
        {
        }

        public override object Clone()
        {
            return new TBrTeachingResourceFtpConfigSet(this);
        }
    }
}
