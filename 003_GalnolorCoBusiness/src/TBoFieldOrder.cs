/*
 * Describes one sort key: a field value of type T and a direction held as BoOrderEnum. The pair is
 * stored under "OrderField" and "OrderType" in binary serialization. XML writes it as two
 * consecutive serialized values, and JSON holds the text names of both values under "Fld" and
 * "Type".
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml;
using System.Collections;

namespace Galnolor.CoBusiness
{
    [Serializable]
    public class TBoFieldOrder<T> : TBoDatum where T : struct, IComparable
    {
        private const string JSON_ORDEDRFIELD = "Fld";
        private const string JSON_ORDEDRTYPE = "Type";

        private T m_OrderField;

        private BoOrderEnum m_OrderType;

        public TBoFieldOrder()
        {
            // new T() is the zero value of T, so the default order is ascending on whatever field
            // that zero stands for.
            this.m_OrderField = new T();
            this.m_OrderType = BoOrderEnum.Asc;
        }

        public TBoFieldOrder(T orderField, BoOrderEnum orderType)
        {
            this.m_OrderField = orderField;
            this.m_OrderType = orderType;
        }

        public TBoFieldOrder(TBoFieldOrder<T> reference) : this()
        {
            // Chaining to this() first means a null reference leaves the defaults in place.
            if (reference != null)
            {
                this.m_OrderField = reference.OrderField;
                this.m_OrderType = reference.OrderType;
            }
        }

        protected TBoFieldOrder(SerializationInfo info, StreamingContext context) :
            base(info, context) 
        {
            
        }

        #region Public Properties

        public virtual T OrderField
        {
            get { return this.m_OrderField; }
            set { this.m_OrderField = value; }
        }

        public virtual BoOrderEnum OrderType
        {
            get { return this.m_OrderType; }
            set { this.m_OrderType = value; }
        }

        #endregion

        #region ISerializable 成员

        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            this.m_OrderField = (T)info.GetValue("OrderField", typeof(T));
            this.m_OrderType = (BoOrderEnum)info.GetValue("OrderType", typeof(BoOrderEnum));
        }

        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("OrderField", this.m_OrderField, typeof(T));
            info.AddValue("OrderType", this.m_OrderType, typeof(BoOrderEnum));
        }

        #endregion

        #region IXmlSerializable 成员

        protected override void XmlDeserialize(XmlReader reader)
        {
            XmlSerializer serializer;

            //Order Field
            serializer = new XmlSerializer(typeof(T));
            // Reads the field and then the direction, the same order XmlSerialize writes them in;
            // changing the order on either side breaks reading.
            this.m_OrderField = (T)serializer.Deserialize(reader);

            //Order Type
            serializer = new XmlSerializer(typeof(BoOrderEnum));
            this.m_OrderType = (BoOrderEnum)serializer.Deserialize(reader);
        }

        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer serialzier;

            //Order Field
            serialzier = new XmlSerializer(typeof(T));
            serialzier.Serialize(writer, this.m_OrderField);

            //Order Type
            serialzier = new XmlSerializer(typeof(BoOrderEnum));
            serialzier.Serialize(writer, this.m_OrderType);
        }

        #endregion

        #region ICoJsonExchange 成员

        protected override void SaveToJsonElement(Hashtable element)
        {
            // Both values are written as their ToString names; for example, an enum member named
            // Name in ascending order gives Fld = "Name" and Type = "Asc".
            element.Add(JSON_ORDEDRFIELD, this.m_OrderField.ToString());
            element.Add(JSON_ORDEDRTYPE, this.m_OrderType.ToString());
        }

        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Enum.Parse needs T to be an enum type and the stored text to name one of its members
            // or give its number, otherwise it throws ArgumentException. A missing key passes null
            // and throws ArgumentNullException.
            this.m_OrderField = (T)Enum.Parse(typeof(T), (string)element[JSON_ORDEDRFIELD]);
            this.m_OrderType = (BoOrderEnum)Enum.Parse(typeof(BoOrderEnum), (string)element[JSON_ORDEDRTYPE]);
        }

        #endregion

       #region ICloneable 成员

        public override object Clone()
        {
            return new TBoFieldOrder<T>(this);
        }

        #endregion
   }
}
