/*
 * A TBoFields collection of BrServiceHeartbeatField values. Values come either from a params
 * array, added in array order, or from another collection through foreach. In both cases the items
 * are added as they are, without cloning. Clone returns a new collection built by the second path,
 * so changes to the clone's membership do not affect this one.
 */
using System;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
namespace Galnolor.EpsInterface.ServiceHeartbeat
{
	/// <summary>
	/// 服务心跳类字段集合，
	/// 创建日期:2019/1/22 17:13:37
	/// 说    明：服务心跳用于记录运行中的服务最后一次访问时间。，服务名称、类型用于定位是哪个具体服务，名称由访问布<br>
	/// 署应用时指定，类型在服务源代码中指定内容如：Eps.Gateway.dll，多文件时 Eps.Client.Server.dll;Eps.Client.Power<br>
	/// .dll<br>
	/// 支持范围：部署应用<br>
	/// </summary>
	public class TBrServiceHeartbeatFields : TBoFields<BrServiceHeartbeatField>
	{
	
        /// <summary>
        /// 初始化服务心跳类字段集合实例。
        /// </summary>
        public TBrServiceHeartbeatFields() : base()
        {
        }
		/// <summary>
		///  使用特定的字段数组初始化服务心跳字段集合实例。
		/// </summary> 
		/// <param name="fields">
		/// 服务心跳字段数组；
		/// </param>
        public TBrServiceHeartbeatFields(params BrServiceHeartbeatField[] fields) : this()
        {
            // A null array leaves the collection empty instead of throwing.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    base.Add(fields[i]);
            }
        }
		/// <summary>
		///  使用特定的字段集合初始化服务心跳类字段集合实例。
		/// </summary> 
		/// <param name="reference">
		/// 服务心跳类字段集合；
		/// </param>
        public TBrServiceHeartbeatFields(TBrServiceHeartbeatFields reference) : this()
        {
            // A null source collection is skipped in the same way.
            if (reference != null)
            {
                foreach (BrServiceHeartbeatField item in reference)
                    base.Add(item);
            }
        }
		
		/// <summary>
		/// Deserialization is handled entirely by TBoFields.
		/// </summary>
		protected TBrServiceHeartbeatFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public override Object Clone()
		{
			return new TBrServiceHeartbeatFields(this);
		}
	}
}
