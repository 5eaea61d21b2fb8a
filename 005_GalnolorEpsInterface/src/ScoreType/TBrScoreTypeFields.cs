/*
 * Holds a list of BrScoreTypeField values on top of TBoFields, filled from a params array or
 * copied from another list. The copying constructor adds each element as it is, without calling
 * Clone. So Clone returns a new list object holding the same elements in the same order.
 */
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ScoreType
{
    /// <summary>
    /// 
    /// 
    /// 	Defines the TBrScoreTypeFields.
    /// 
    /// 
    /// </summary>
    public class TBrScoreTypeFields : TBoFields<BrScoreTypeField>
    {

        #region	Fields

        #endregion	Fields

        #region	Constructors

        public TBrScoreTypeFields()
            : base()
        {
        } // TBrScoreTypeFields

        public TBrScoreTypeFields(params BrScoreTypeField[] fields)
            : this()
        {
            if(fields != null)
            {
                for(int i = 0; i < fields.Length; i++)	this.Add(fields[i]);
            }
        } // TBrScoreTypeFields

        public TBrScoreTypeFields(TBrScoreTypeFields reference)
            : this()
        {
            if(reference != null)
            {
                // The cast only retypes the indexer result and no Clone call is made. Any
                // reference-type element is therefore shared between both lists. A null reference
                // leaves the new list empty.
                for(int i = 0; i < reference.Count; i++) this.Add((BrScoreTypeField)reference[i]);
            }
        } // TBrScoreTypeFields

        protected TBrScoreTypeFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        } // TBrScoreTypeFields

        #endregion	Constructors

        #region	Properties

        #endregion	Properties

        #region	Methods

        public override object Clone()
        {
            return new TBrScoreTypeFields(this);
        } // Clone

        #endregion	Methods
    } // TBrScoreTypeFields
} // Galnolor.EpsInterface.ScoreType
