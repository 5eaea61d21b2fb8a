/*
 * A sort instruction for storage records that pairs a BrStorageRecordField with a BoOrderEnum
 * direction on top of TBoFieldOrder. The copy constructor copies both values and Clone returns a
 * new instance through it, while the serialization constructor leaves restoring state to the base
 * class.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.StorageRecord
{
    [Serializable]
    public class TBrStorageRecordOrder : TBoFieldOrder<BrStorageRecordField>
    {
        public TBrStorageRecordOrder() :
            base()
        {
        }

        public TBrStorageRecordOrder(BrStorageRecordField field, BoOrderEnum order)
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        public TBrStorageRecordOrder(TBrStorageRecordOrder reference) :
            this()
        {
            // A null reference leaves the object exactly as the parameterless constructor built
            // it.
            if (reference == null)
                return;
            this.OrderField = reference.OrderField;
            this.OrderType = reference.OrderType;
        }

        protected TBrStorageRecordOrder(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
        }

        #region ICloneable 成員
        /// <summary>
        /// 傳回一個與此執行個體完全相同的複製
        /// </summary>
        /// <returns>
        /// 與此執行個體完全相同的新物件參考。
        /// </returns>
        public override object Clone()
        {
            return new TBrStorageRecordOrder(this);
        }
        #endregion ICloneable 成員
    }
}
