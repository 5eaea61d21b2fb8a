/*
 * Stores a parameter setting as a runtime type and a runtime text. It converts that setting to and
 * from three forms: a copy of the object, SerializationInfo entries, and a two-value XML sequence.
 * Clone depends on the copy constructor, and each serialize/deserialize pair must agree on its
 * keys or its order.
 */
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;


namespace Galnolor.EpsInterface.ParameterConfig
{
    ///*******************************
    /// 描述：参数配置表。
    ///********************************/
    [System.Serializable]
    public class TBrParameterConfig : TBoDatum
    {
        private CoEnumerateInteger m_RuntimeType;
        private string m_strRuntimeText;

        /// <summary>
        /// New objects start with RuntimeType Unknown and an empty RuntimeText, the same values the
        /// copy constructor keeps when it is given null.
        /// </summary>
        public TBrParameterConfig()
        {
            m_RuntimeType = CoEnumerateInteger.Unknown;
            m_strRuntimeText = "";
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so a null reference yields those defaults
        /// rather than unassigned fields.
        /// </summary>
        public TBrParameterConfig(TBrParameterConfig reference)
            : this()
        {
            if (reference == null) return;

            m_RuntimeType = reference.RuntimeType;
            m_strRuntimeText = reference.RuntimeText;
        }

        /// <summary>
        /// Sets no fields itself; the overridden Deserialize reads back the two keys that Serialize
        /// writes.
        /// </summary>
        protected TBrParameterConfig(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        public virtual CoEnumerateInteger RuntimeType
        {
            set { m_RuntimeType = value; }
            get { return m_RuntimeType; }
        }

        public virtual string RuntimeText
        {
            // Passes input through TCoStringAffair.TrimString before storing it; Deserialize,
            // XmlDeserialize and the copy constructor write the field directly and skip this step.
            set { m_strRuntimeText = TCoStringAffair.TrimString(value); }
            get { return m_strRuntimeText; }
        }

        #region TBoObject 成员

        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            m_RuntimeType = (CoEnumerateInteger)info.GetValue("RuntimeType", typeof(CoEnumerateInteger));
            m_strRuntimeText = info.GetString("RuntimeText");
        }

        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("RuntimeType", m_RuntimeType, typeof(CoEnumerateInteger));
            info.AddValue("RuntimeText", m_strRuntimeText, typeof(string));
        }

        /// <summary>
        /// Reads the runtime type first and the text second, mirroring XmlSerialize; nothing but
        /// position identifies the two values, so both methods must keep this order.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            XmlSerializer serRunType = new XmlSerializer(typeof(CoEnumerateInteger));
            XmlSerializer serRuntimeText = new XmlSerializer(typeof(string));

            m_RuntimeType = (CoEnumerateInteger)serRunType.Deserialize(reader);
            m_strRuntimeText = (string)serRuntimeText.Deserialize(reader);
        }

        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer serRunType = new XmlSerializer(typeof(CoEnumerateInteger));
            XmlSerializer serRuntimeText = new XmlSerializer(typeof(string));

            serRunType.Serialize(writer, m_RuntimeType);
            serRuntimeText.Serialize(writer, m_strRuntimeText);
        }

        /// <summary>对当前对象进行深层拷贝，并返回这个拷贝对象的引用。</summary>
        /// <returns>当前对象的深层拷贝对象</returns>
        public override object Clone()
        {
            return new TBrParameterConfig(this);
        }
        #endregion
    }
}
