/*
 * Holds a list of classroom certificate records; the copy constructor and Clone fill a new set
 * with each record's own Clone, so the copy does not hold the source's record objects by
 * reference.
 */
using System;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ClassroomCertificate {
    [Serializable]
    public class TBrClassroomCertificateSet : TBoRecordSet<TBrClassroomCertificate> {
        #region 构造方法
        public TBrClassroomCertificateSet() : base() { }
        public TBrClassroomCertificateSet(TBrClassroomCertificateSet reference) : base() {
            // A null reference returns early and leaves this set empty.
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++) {
                // The cast requires each record's Clone to return a TBrClassroomCertificate; any
                // other type throws InvalidCastException.
                this.Add((TBrClassroomCertificate)reference[i].Clone());
            }
        }

        protected TBrClassroomCertificateSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) {
        }

        public override System.Object Clone() {
            return new TBrClassroomCertificateSet(this);
        }
        #endregion
    }
}
