/*
 * Holds an ordered collection of BrStudentRewardPenaltyField entries for TBrStudentRewardPenalty.
 * It can be built empty, from a list of entries, or from another collection. Clone goes through
 * the copy constructor, and the serialization constructor leaves restoring the entries to the base
 * collection.
 */
using System.Xml.Serialization;
using System.Data.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.StudentRewardPenalty
{
    /// <summary>
    /// 表格 (TBrStudentRewardPenalty)Field字段集合
    /// </summary>
    public class TBrStudentRewardPenaltyFields : TBoFields<BrStudentRewardPenaltyField>
    {
        # region 构造函数及析构函数
        /// <summary>
        /// 构造函数
        /// </summary>  
        public TBrStudentRewardPenaltyFields()
            : base()
        {
           
        }
        /// <summary>
        /// 构造函数
        /// </summary>  
        public TBrStudentRewardPenaltyFields(params BrStudentRewardPenaltyField[] fields)
            : this()
        {
            // An explicit null array yields an empty collection. Otherwise entries are added in
            // array order, and duplicates are kept as separate entries.
            if ( fields != null )
            {
                for ( int i = 0; i < fields.Length; i++ )
                    this.Add( fields[i] );
            }
        }

        public TBrStudentRewardPenaltyFields( TBrStudentRewardPenaltyFields reference )
            : this()
        {
            if ( reference != null )
            {
                // Each entry of reference is added as-is, in index order, without calling Clone on
                // it. A null reference yields an empty collection.
                for( int i = 0; i < reference.Count; i++ )
                    this.Add( reference[i] );
            }
        }

        protected TBrStudentRewardPenaltyFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
        # endregion

        # region ICoExchangeable 成员

        // Creates a deep copy of this object.
        public override object Clone()
        {
            // Builds the result through the copy constructor, so it lists the same entries in the
            // same order.
            return new TBrStudentRewardPenaltyFields( this );
        }
        #endregion
    }

}
