namespace Galnolor.EpsInterface.ExchangeInformation
{
    using System;
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    using Galnolor.CoBusiness;

    /// <summary>
    /// TBrExchangeInformationSet
    /// </summary>
    [Serializable]
    public class TBrExchangeInformationSet : TBoRecordSet<TBrExchangeInformation>
    {
        /// <summary>
        /// Construct method
        /// </summary>
        public TBrExchangeInformationSet()
            : base()
        {
        }

        /// <summary>
        /// Construct method
        /// </summary>
        /// <param name="reference"></param>
        public TBrExchangeInformationSet(TBrExchangeInformationSet reference)
        {
            // The base constructor without parameters still runs implicitly, so a null reference
            // returns an empty set.
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++)
            {
                // Each record is cloned, so editing the copy leaves the source set unchanged. The
                // items keep their order.
                this.Add((TBrExchangeInformation)reference[i].Clone());
            }
        }

        /// <summary>
        /// Construct method
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrExchangeInformationSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// ICloneable interface implementation
        /// </summary>
        /// <returns>返回类实例的复本</returns>
        public override object Clone()
        {
            // Deep copy through the copy constructor.
            return new TBrExchangeInformationSet(this);
        }
    }
}
