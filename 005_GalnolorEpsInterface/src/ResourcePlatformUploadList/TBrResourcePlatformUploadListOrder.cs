/*
 * Sort specification for BrResourcePlatformUploadListField: a single OrderField with a BoOrderEnum
 * direction, both kept in the TBoFieldOrder base. Every constructor except the serialization one
 * first runs the parameterless one through this(), then sets the two properties, so anything it
 * does not assign keeps its base default. Clone hands back a separate object built by the copy
 * constructor, carrying the same field and direction.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using System.Data.SqlClient;
using Newtonsoft.Json;

namespace Galnolor.EpsInterface.ResourcePlatformUploadList
{
    //---------------------------------------------
    /// <summary>
    /// 业务对象排序列
    /// </summary>
    //---------------------------------------------
    public class TBrResourcePlatformUploadListOrder : TBoFieldOrder<BrResourcePlatformUploadListField>
    {
        //---------------------------------------------
        /// <summary> 
        /// 构造函数
        /// </summary>
        //---------------------------------------------
        public TBrResourcePlatformUploadListOrder()
            : base()
        {
            // Nothing is done beyond base setup; the other constructors chain here first.
            return;
        }

        //---------------------------------------------
        /// <summary> 
        /// 构造函数
        /// </summary>
        /// <param name="field">排序列</param>
        /// <param name="order">排序方式</param>
        //---------------------------------------------
        public TBrResourcePlatformUploadListOrder(BrResourcePlatformUploadListField field, BoOrderEnum order)
            : this()
        {
            // Both values are stored exactly as passed; the constructor does not inspect them.
            this.OrderField = field;
            this.OrderType = order;
            return;
        }

        //---------------------------------------------
        /// <summary> 
        /// 构造函数
        /// </summary>
        /// <param name="reference">源数据</param>
        //---------------------------------------------
        public TBrResourcePlatformUploadListOrder(TBrResourcePlatformUploadListOrder reference)
            : this()
        {
            // With a null source, the new order keeps the base defaults and no exception is
            // thrown.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }
        //---------------------------------------------
        /// <summary>
        /// 序列化构造函数，反序列化时被调用
        /// </summary>
        /// <param name="info">序列化信息流</param>
        /// <param name="context">序列化上下文</param>
        //---------------------------------------------		
        protected TBrResourcePlatformUploadListOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // All reading from info is left to the base constructor.
            return;
        }
        //---------------------------------------------
        /// <summary>
        ///	克隆
        /// </summary>
        ///	<returns>集合的一个拷贝</returns>
        //---------------------------------------------
        public override Object Clone()
        {
            return new TBrResourcePlatformUploadListOrder(this);
        }
    }
}
