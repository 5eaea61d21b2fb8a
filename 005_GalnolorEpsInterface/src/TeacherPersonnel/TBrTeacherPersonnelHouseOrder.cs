/*
 * Describes one sort key for house records: the BrTeacherPersonnelHouseField to order on and a
 * BoOrderEnum direction. Both are held in the base OrderField and OrderType properties, which the
 * copy constructor and Clone carry across to the new instance.
 */
#region using

using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

#endregion

namespace Galnolor.EpsInterface.TeacherPersonnel
{
	/// <summary>
	/// 教师人事房产信息记录排序类
	/// </summary>
    public class TBrTeacherPersonnelHouseOrder : Galnolor.CoBusiness.TBoFieldOrder<BrTeacherPersonnelHouseField>
    {
        #region Constructor
        public TBrTeacherPersonnelHouseOrder()
        {
        }
        /// <summary>
        /// Sets the key and direction directly on the base; this constructor does not chain to
        /// this(), but the parameterless one has an empty body anyway.
        /// </summary>
        public TBrTeacherPersonnelHouseOrder( BrTeacherPersonnelHouseField field, BoOrderEnum order)
        {
            base.OrderField = field;
            base.OrderType = order;
        }
        public TBrTeacherPersonnelHouseOrder( TBrTeacherPersonnelHouseOrder reference ) : this()
        {
            // A null source keeps whatever defaults the base gives for field and direction.
            if ( reference==null ) return;
            base.OrderField = reference.OrderField;
            base.OrderType = reference.OrderType;
        }
        #endregion

        #region 反序列化构造函数
        /// <summary>
        /// 反序列化构造函数
        /// </summary>
        protected TBrTeacherPersonnelHouseOrder( SerializationInfo info, StreamingContext context ) : base( info, context )
        {
        }
        #endregion

        #region 复制控制
        /// <summary>
        /// 克隆当前实例
        /// </summary>
        public override object Clone()
        {
            return new TBrTeacherPersonnelHouseOrder( this );
        }
        #endregion
    }
}
