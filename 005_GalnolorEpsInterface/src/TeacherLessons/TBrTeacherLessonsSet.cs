/*
 * Holds TBrTeacherLessons records in a serializable TBoRecordSet. The copy constructor, which
 * Clone uses, fills the new set with each source record's own Clone.
 */
#region using

using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

#endregion

namespace Galnolor.EpsInterface.TeacherLessons
{
	/// <summary>
	/// 学期课表记录集对象类
	/// </summary>
    [Serializable()]
    public class TBrTeacherLessonsSet : Galnolor.CoBusiness.TBoRecordSet<TBrTeacherLessons>
    {
        public TBrTeacherLessonsSet()
        {
        }
        public TBrTeacherLessonsSet( TBrTeacherLessonsSet reference )
        {
            // A null source yields an empty set.
            if ( reference==null ) return;

            for( int i=0; i<reference.Count; i++ )
            {
                // The cast is needed because Clone returns object; the new set holds the cloned
                // records, not the source set's instances.
                this.Add( (TBrTeacherLessons) reference[i].Clone() );
            }
        }

        #region 反序列化构造函数
        /// <summary>
        /// 反序列化构造函数
        /// </summary>
        protected TBrTeacherLessonsSet( SerializationInfo info, StreamingContext context ) : base( info, context )
        {
        }
        #endregion

        #region 复制控制
        /// <summary>
        /// 克隆当前实例
        /// </summary>
        public override object Clone()
        {
            return new TBrTeacherLessonsSet( this );
        }
        #endregion
    }
}
