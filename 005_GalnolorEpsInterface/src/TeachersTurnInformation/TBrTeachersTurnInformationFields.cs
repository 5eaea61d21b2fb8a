/*
 * Collects BrTeachersTurnInformationField values in a TBoFields list. Instances come from a params
 * array, from another instance copied entry by entry, or from the base serialization constructor,
 * and Clone reuses the copy constructor.
 */
#region using

using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

#endregion

namespace Galnolor.EpsInterface.TeachersTurnInformation
{
	/// <summary>
	/// 教师调动表字段集类
	/// </summary>
    public class TBrTeachersTurnInformationFields : Galnolor.CoBusiness.TBoFields<BrTeachersTurnInformationField>
    {
        public TBrTeachersTurnInformationFields()
        {
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fields">数据表字段集合</param>
        public TBrTeachersTurnInformationFields( params BrTeachersTurnInformationField[] fields ) : this()
        {
            // Passing a null array gives an empty list; otherwise each field is appended in array
            // order.
            if ( fields==null ) return;
            for (int il=0;il<fields.Length;il++) base.Add( fields[il] );
        }
        public TBrTeachersTurnInformationFields( TBrTeachersTurnInformationFields reference ) : this()
        {
            if ( reference==null ) return;
            // Copies by index through the indexer, keeping the source order; a null source gives
            // an empty list.
            for( int i=0; i<reference.Count; i++ ) base.Add( reference[i] );
        }

        #region 序列化支持
        protected TBrTeachersTurnInformationFields( SerializationInfo info, StreamingContext context ) : base( info, context )
        {
        }
        #endregion

        #region 复制控制
        public override object Clone()
        {
            return new TBrTeachersTurnInformationFields( this );
        }
        #endregion
    }
}
