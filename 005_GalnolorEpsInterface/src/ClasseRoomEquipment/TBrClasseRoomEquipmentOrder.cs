/*
 * Pairs one BrClasseRoomEquipmentField with a BoOrderEnum direction, and Clone copies both through
 * the copy constructor.
 */
namespace Galnolor.EpsInterface.ClasseRoomEquipment {
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Galnolor.CoCommon;
    using Galnolor.CoBusiness;
    using Galnolor.CoDatabase;
    using Newtonsoft.Json;

    /// <summary>
    /// 班级设备租赁排序对象
    /// </summary>
    public class TBrClasseRoomEquipmentOrder : TBoFieldOrder<BrClasseRoomEquipmentField> {
        public TBrClasseRoomEquipmentOrder() {
        }

        public TBrClasseRoomEquipmentOrder(BrClasseRoomEquipmentField field, BoOrderEnum order) {
            // The values go straight to the base properties. this() is not chained, but the base
            // parameterless constructor still runs first.
            base.OrderField = field;
            base.OrderType = order;
        }

        public TBrClasseRoomEquipmentOrder(TBrClasseRoomEquipmentOrder reference) : this() {
            // A null reference leaves the field and direction at whatever the base constructor
            // set.
            if(reference != null) {
                base.OrderField = reference.OrderField;
                base.OrderType = reference.OrderType;
            }
        }

        protected TBrClasseRoomEquipmentOrder(SerializationInfo info, StreamingContext context) : base(info, context) {
        }

        public override object Clone() {
            return new TBrClasseRoomEquipmentOrder(this);
        }
    }
}
