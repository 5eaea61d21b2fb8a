/*
 * Holds an ordered collection of BrSubjectInfoField entries for TBrSubjectInfo. It can be built
 * empty, from a list of entries, or from another collection. Clone reuses the copy constructor,
 * and the serialization constructor hands restoring the entries to the base collection.
 */
using System.Xml.Serialization;
using System.Data.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.SubjectInfo
{
    /// <summary>
    /// 表格 企业基本情况信息(TBrSubjectInfo)Field字段集合
    /// </summary>
    public class TBrSubjectInfoFields : TBoFields<BrSubjectInfoField>
    {
        # region 构造函数及析构函数
        /// <summary>
        /// 构造函数
        /// </summary>  
        public TBrSubjectInfoFields()
            : base()
        {
           
        }
        /// <summary>
        /// 构造函数
        /// </summary>  
        public TBrSubjectInfoFields(params BrSubjectInfoField[] fields)
            : this()
        {
            // Passing null explicitly gives an empty collection. Otherwise each entry is added in
            // array order, duplicates included.
            if ( fields != null )
            {
                for ( int i = 0; i < fields.Length; i++ )
                    this.Add( fields[i] );
            }
        }

        public TBrSubjectInfoFields( TBrSubjectInfoFields reference )
            : this()
        {
            if ( reference != null )
            {
                // Copies entries from reference by index, adding each one as-is rather than
                // cloning it. A null reference leaves the collection empty.
                for( int i = 0; i < reference.Count; i++ )
                    this.Add( reference[i] );
            }
        }

        protected TBrSubjectInfoFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
        # endregion

        # region ICoExchangeable 成员

        // Creates a deep copy of this object.
        public override object Clone()
        {
            // Returns a new collection built by the copy constructor, with the same entries in the
            // same order.
            return new TBrSubjectInfoFields( this );
        }
        #endregion
    }

}
