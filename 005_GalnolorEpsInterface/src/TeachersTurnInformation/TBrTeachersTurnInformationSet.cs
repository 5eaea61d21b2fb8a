/*
 * Holds TBrTeachersTurnInformation records in a serializable TBoRecordSet. Clone builds a new set
 * through the copy constructor, which adds a clone of every source record.
 */
#region using

using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

#endregion

namespace Galnolor.EpsInterface.TeachersTurnInformation
{
	/// <summary>
	/// 教师调动表记录集对象类
	/// </summary>
    [Serializable()]
    public class TBrTeachersTurnInformationSet : Galnolor.CoBusiness.TBoRecordSet<TBrTeachersTurnInformation>
    {
        public TBrTeachersTurnInformationSet()
        {
        }
        public TBrTeachersTurnInformationSet( TBrTeachersTurnInformationSet reference )
        {
            // A null source leaves the new set empty.
            if ( reference==null ) return;

            for( int i=0; i<reference.Count; i++ )
            {
                // Clone returns object, so the result is cast back to the record type; the two
                // sets then hold distinct record instances.
                this.Add( (TBrTeachersTurnInformation) reference[i].Clone() );
            }
        }

        #region 反序列化构造函数
        /// <summary>
        /// 反序列化构造函数
        /// </summary>
        protected TBrTeachersTurnInformationSet( SerializationInfo info, StreamingContext context ) : base( info, context )
        {
        }
        #endregion

        #region 复制控制
        /// <summary>
        /// 克隆当前实例
        /// </summary>
        public override object Clone()
        {
            return new TBrTeachersTurnInformationSet( this );
        }
        #endregion
    }
}
