/*
 * Typed list of BrPurviewGroupManageUnitField values built on TBoFields, used to name a group of
 * fields. Each way of filling it chains through the empty constructor first, then calls Add for
 * each item in the given order, and Clone goes through the copy constructor. Unlike the record
 * sets that clone each element, this copy adds the source's items as they are. Deserialization is
 * left entirely to the base class.
 */
using System;
using System.Data.SqlClient;
using Galnolor.CoBusiness;
using Newtonsoft.Json;
using System.Security.Cryptography;

namespace Galnolor.EpsInterface.PurviewGroup
{
    //---------------------------------------------
    /// <summary>
    /// 业务对象字段列表
    /// </summary>
    //---------------------------------------------
    public class TBrPurviewGroupManageUnitFields : TBoFields<BrPurviewGroupManageUnitField>
    {
        //---------------------------------------------
        /// <summary> 
        /// 构造函数
        /// </summary>
        //---------------------------------------------
        public TBrPurviewGroupManageUnitFields()
            : base()
        {
            return;
        }

        //---------------------------------------------
        /// <summary> 
        /// 构造函数
        /// </summary>
        /// <param name="fields">初始化列</param>
        //---------------------------------------------
        public TBrPurviewGroupManageUnitFields(params BrPurviewGroupManageUnitField[] fields)
            : this()
        {
            // Called with no arguments, params passes an empty array, so the loop adds nothing;
            // only an explicit null array reaches the false branch. For example, passing a, b adds
            // a at index 0 and b at index 1.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++) this.Add(fields[i]);
            }
        }

        //---------------------------------------------
        /// <summary> 
        /// 构造函数
        /// </summary>
        /// <param name="reference">源数据</param>
        //---------------------------------------------     
        public TBrPurviewGroupManageUnitFields(TBrPurviewGroupManageUnitFields reference)
            : this()
        {
            // A null source leaves the list empty; otherwise its Count items are added in index
            // order.
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++) this.Add(reference[i]);
            }
        }
        //---------------------------------------------
        /// <summary>
        /// 序列化构造函数，反序列化时被调用
        /// </summary>
        /// <param name="info">序列化信息流</param>
        /// <param name="context">序列化上下文</param>
        //---------------------------------------------		
        protected TBrPurviewGroupManageUnitFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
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
            return new TBrPurviewGroupManageUnitFields(this);
        }
    }
}
