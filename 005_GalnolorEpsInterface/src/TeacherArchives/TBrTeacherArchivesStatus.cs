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
    /// <summary>
    /// 表格 教师工作归档状态表(TBrTeacherArchivesStatus)Set集合
    /// </summary>
    public class TBrTeacherArchivesStatusSet : TBoRecordSet< TBrTeacherArchivesStatus >
    {
        #region 构造函数及析构函数
        /// <summary>
        /// 构造函数
        /// </summary>  
        public TBrTeacherArchivesStatusSet()
            : base()
        {
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">对象引用</param>   
        public TBrTeacherArchivesStatusSet( TBrTeacherArchivesStatusSet reference )
            : this()
        {
            // A null reference gives an empty set.
            if ( reference == null )
                return;
           
            // Records are cloned one by one, so edits to the copy never reach the source set.
            for( int i = 0; i < reference.Count; i++ )
                this.Add( (TBrTeacherArchivesStatus)reference[i].Clone() );
        }

        protected TBrTeacherArchivesStatusSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        #endregion

        #region ICoExchangeable 成员

        // Creates a deep copy of this object.
        public override object Clone()
        {
            return new TBrTeacherArchivesStatusSet(this);
        }
        #endregion
    }


    /// <summary>
    /// 表格 教师工作归档状态表(TBrTeacherArchivesStatus)Order排序对象
    /// </summary>
    public class TBrTeacherArchivesStatusOrder : TBoFieldOrder<BrTeacherArchivesStatusField>
    {
        #region 构造函数
        /// <summary>
        /// Field and direction are left at the base defaults until set.
        /// </summary>
        public TBrTeacherArchivesStatusOrder()
            : base()
        {
            // 构造函数
        }

        /// <summary>
        /// Pairs one field with a sort direction; the order of several entries is set by the
        /// containing orders list.
        /// </summary>
        public TBrTeacherArchivesStatusOrder(BrTeacherArchivesStatusField field, BoOrderEnum order)
            : this()
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        public TBrTeacherArchivesStatusOrder( TBrTeacherArchivesStatusOrder reference )
            : this()
        {
            // A null reference keeps the base defaults.
            if ( reference != null )
            {
                // Both values are plain values, so assigning them copies them fully.
                this.OrderField = reference.OrderField; // 字段定义
                this.OrderType = reference.OrderType;
            }
        }

        protected TBrTeacherArchivesStatusOrder( SerializationInfo info, StreamingContext context )
            : base( info, context )
        {
            // 构造函数
        }
        #endregion
        #region ICoExchangeable 成员
        // Creates a deep copy of this object.
        public override object Clone()
        {
            // Returns a separate order with the same field and direction.
            return new TBrTeacherArchivesStatusOrder( this );
        }
        #endregion
    }
}
