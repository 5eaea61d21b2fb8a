/*
 * Holds TBrTeacherArchivesWell records as a record set. Its copy path clones every record, so a
 * copied set owns separate record objects. Clone uses that copy constructor, and the serialization
 * constructor leaves restoring to the base set.
 */
using System;
using System.Xml.Serialization;
using System.Data.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Runtime.Serialization;
using System.Security.Permissions;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherArchives
{
    [Serializable]
    public class TBrTeacherArchivesWellSet : TBoRecordSet< TBrTeacherArchivesWell >
    {
        #region 构造函数及析构函数
        /// <summary>
        /// 构造函数
        /// </summary>  
        public TBrTeacherArchivesWellSet()
            : base()
        {
           
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">reference对象引用</param>   
        public TBrTeacherArchivesWellSet( TBrTeacherArchivesWellSet reference )
            : this()
        {
            if ( reference == null )
                return;
            
              // A null reference gives an empty set. Records are cloned in index order, and the
              // cast is needed because Clone returns object.
              for( int i = 0; i < reference.Count; i++ )
                  this.Add( (TBrTeacherArchivesWell)reference[i].Clone() );
           
        }

        protected TBrTeacherArchivesWellSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        #endregion

        #region ICoExchangeable 成员

        // Creates a deep copy of this object.
        public override object Clone()
        {
            // Builds the result through the copy constructor, so it holds cloned records in the
            // original order.
            return new TBrTeacherArchivesWellSet(this);
        }
        #endregion
    }
}
