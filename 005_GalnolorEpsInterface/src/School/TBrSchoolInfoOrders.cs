/*
 * Holds an ordered list of TBrSchoolInfoOrder entries keyed to BrSchoolInfoField, built on
 * TBoFieldOrders. Entries come either from a params array or from another collection. Clone goes
 * through the copying constructor, so a cloned list gets its own cloned entries rather than
 * sharing them with the source.
 */
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.School
{
    /// <summary>
    /// 
    /// 
    /// 	Defines the TBrSchoolInfoOrders.
    /// 
    /// 
    /// </summary>
    public class TBrSchoolInfoOrders : TBoFieldOrders<BrSchoolInfoField, TBrSchoolInfoOrder>
    {

        #region	Fields

        #endregion	Fields

        #region	Constructors

        public TBrSchoolInfoOrders()
            : base()
        {
        } // TBrSchoolInfoOrders

        public TBrSchoolInfoOrders(params TBrSchoolInfoOrder[] orders)
            : this()
        {
            if(orders != null)
            {
                // Entries are added in array order. Passing null leaves the collection empty, and
                // so does calling with no arguments, which yields an empty array.
                for(int i = 0; i < orders.Length; i++)	this.Add(orders[i]);
            }
        } // TBrSchoolInfoOrders

        public TBrSchoolInfoOrders(TBrSchoolInfoOrders reference)
            : this()
        {
            if(reference != null)
            {
                // Each entry is cloned before it is added. A null reference leaves the new list
                // empty.
                for(int i = 0; i < reference.Count; i++) this.Add((TBrSchoolInfoOrder)reference[i].Clone());
            }
        } // TBrSchoolInfoOrders

        public TBrSchoolInfoOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        } // TBrSchoolInfoOrders

        #endregion	Constructors

        #region	Properties

        #endregion	Properties

        #region	Methods

        public override object Clone()
        {
            return new TBrSchoolInfoOrders(this);
        } // Clone

        #endregion	Methods
    } // TBrSchoolInfoOrders
} // Galnolor.EpsInterface.School
