/*
 * Maps rotary-set records to a DataTable: the abstract record type is bound to a table name when
 * constructed, and getAll picks a filtered or unfiltered FetchData. The one-argument getAll
 * forwards to the two-argument form with false, so both entry points meet in the latter.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System.Data;
using System;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.RotarySetInfo
{
    /// <summary>
    /// 小升初报名轮询管理
    /// jquery EasyUi datagrid Json数据集 TBrRotarySetInfo数据库表[RotarySetInfo]视图[yx_rotary_set_info_view]映射处理类
    /// </summary>
    [Serializable]
    public abstract class TBrRotarySetInfo : TCoBasicRecordExchangeable<TBrRotarySetInfo, BrRotarySetInfoField>
    {
        /// <summary>
        ///小升初报名轮询管理
        /// </summary>
        protected TBrRotarySetInfo()
            : this(BrRotarySetInfo.Data)
        {
        }
        protected TBrRotarySetInfo(String table)
            : base(table)
        {
        }
        protected TBrRotarySetInfo(TBrRotarySetInfo reference)
            : base(reference)
        {
        }
        protected TBrRotarySetInfo(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region 公共方法
        public override DataTable getAll(object parameter)
        {
            return getAll(parameter, false);
        }

        public override DataTable getAll(object parameter, bool isSelectAll)
        {
            if (parameter != null)
            {
                // Through the as cast, a non-null parameter of another type reaches this overload
                // as a null condition instead of taking the unfiltered branch.
                return FetchData(parameter as TBrRotarySetInfoCondition);
            }
            else
            {
                return FetchData();
            }
        }
        #endregion
    }
}
