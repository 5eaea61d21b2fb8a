/*
 * Collects BrTeacherArchivesWellField values in a TBoFields list. The list is filled from a params
 * array, copied entry by entry from another instance, or restored by the base serialization
 * constructor, and Clone goes through the copy constructor.
 */
#region using

using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

#endregion

namespace Galnolor.EpsInterface.TeacherArchives
{
	/// <summary>
	/// 三名建设字段集类
	/// </summary>
    public class TBrTeacherArchivesWellFields : Galnolor.CoBusiness.TBoFields<BrTeacherArchivesWellField>
    {
        public TBrTeacherArchivesWellFields()
        {
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fields">数据表字段集合</param>
        public TBrTeacherArchivesWellFields( params BrTeacherArchivesWellField[] fields ) : this()
        {
            // A null array leaves the list empty instead of throwing; otherwise the fields are
            // added in array order.
            if ( fields==null ) return;
            for (int il=0;il<fields.Length;il++) base.Add( fields[il] );
        }
        public TBrTeacherArchivesWellFields( TBrTeacherArchivesWellFields reference ) : this()
        {
            if ( reference==null ) return;
            // Entries are appended by index, so the new list keeps the source's order.
            for( int i=0; i<reference.Count; i++ ) base.Add( reference[i] );
        }

        #region 序列化支持
        protected TBrTeacherArchivesWellFields( SerializationInfo info, StreamingContext context ) : base( info, context )
        {
        }
        #endregion

        #region 复制控制
        public override object Clone()
        {
            return new TBrTeacherArchivesWellFields( this );
        }
        #endregion
    }
}
