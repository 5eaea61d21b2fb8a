/*
 * Serializable record set of service log business objects, built on the generic record-set base
 * class. The copy constructor and Clone build a new set out of clones of each log record.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ServiceLogs
{
    /// <summary>
    /// 服务日志对象集合
    /// </summary>
    /// <remarks>
    /// 文件名：TBr_ServiceLogsSet.cs
    /// 功能：  服务日志对象集合
    /// 时间：  Tue Oct 18 2011 9:36:12 AM
    /// </remarks>
    [Serializable]
    public class TBrServiceLogsSet : TBoRecordSet<TBrServiceLogs>
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// 注意：具有Identity属性的业务对象集合不能指定ID唯一性比较器
        /// </summary>
        public TBrServiceLogsSet()
            : base()
        {
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        public TBrServiceLogsSet(TBrServiceLogsSet reference)
            : base()
        {
            // A null source leaves the new set empty.
            if (reference == null) return;

            // Records are copied in index order, so the order is the same in both sets.
            for (int i = 0; i < reference.Count; i++)
            {
                // Each record's own Clone makes the copy, which is cast back to the log type and
                // then added.
                base.Add((TBrServiceLogs)((TCoExchangeable)reference[i]).Clone());
            }
        }

        /// <summary>
        /// 序列化构造函数
        /// </summary>
        protected TBrServiceLogsSet(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }

        #endregion 构造函数

        /// <summary>
        /// 复制所有字段的值
        /// </summary>
        public override object Clone()
        {
            // The result holds cloned records, not the source records themselves.
            return new TBrServiceLogsSet(this);
        }
    }
}
