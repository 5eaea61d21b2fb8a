/*
 * Holds a list of TBrDataAppSysConfigOrder entries on top of TBoFieldOrders. It can be built
 * empty, from an array of entries, from another instance or from serialization data, and Clone
 * goes through the copying constructor.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.DataCenter.DataAppSysConfig
{
    /// <summary>
    /// 应用系统数据排序
    /// </summary>
    public class TBrDataAppSysConfigOrders : TBoFieldOrders< BrDataAppSysConfigField, TBrDataAppSysConfigOrder >
    {
        #region Constructors

        public TBrDataAppSysConfigOrders( )
        {
        }

        public TBrDataAppSysConfigOrders(params TBrDataAppSysConfigOrder[] orders) : this( )
        {
            // A null array leaves the collection empty instead of throwing.
            if (ReferenceEquals(orders, null)) return;

            for ( int nIndex = 0; nIndex < orders.Length; ++nIndex )
                Add(orders[nIndex]);
        }

        public TBrDataAppSysConfigOrders(TBrDataAppSysConfigOrders reference) : this( )
        {
            if ( ReferenceEquals( reference, null ) )	return;

            // Each entry is added as the result of its own Clone call, not as the same reference
            // the source holds.
            for ( int nIndex = 0; nIndex < reference.Count; ++nIndex )
                Add( ( TBrDataAppSysConfigOrder ) (( TCoExchangeable ) reference[nIndex]).Clone( ) );
        }

        public TBrDataAppSysConfigOrders(SerializationInfo info, StreamingContext context) : base( info, context )
        {
        }

        #endregion

        #region IColonable Members

        public override object  Clone()
        {
 	         return new TBrDataAppSysConfigOrders(this);
        }

        #endregion
    }
}
