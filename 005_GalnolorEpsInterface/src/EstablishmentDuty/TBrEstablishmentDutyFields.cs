/*
 * Keeps a list of BrEstablishmentDutyField values on the shared TBoFields base. The list can be
 * filled from an argument list, copied from another instance, or restored through the
 * serialization constructor. Clone returns a new list by way of the copy constructor.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.EstablishmentDuty
{
    /// <summary>
    /// 应用-[业务层]-考试责任人信息子类
    /// </summary>
    [Serializable]
    public class TBrEstablishmentDutyFields : TBoFields<BrEstablishmentDutyField>
    {
        /// <summary>
        /// 构造函数，default null
        /// </summary>
        public TBrEstablishmentDutyFields()
            : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fields">字段</param>
        public TBrEstablishmentDutyFields(params BrEstablishmentDutyField[] fields)
            : this()
        {
            // A null array leaves the list empty; otherwise each field is appended in argument
            // order, so (a, b) puts a at index 0 and b at index 1.
            if (fields != null)
                for (int i = 0; i < fields.Length; i++) base.Add(fields[i]);
        }

        /// <summary>
        /// 克隆构造函数
        /// </summary>
        /// <param name="reference">被克隆对象</param>
        public TBrEstablishmentDutyFields(TBrEstablishmentDutyFields reference)
            : this()
        {
            // The copy holds the same field values in the same order; a null source gives an empty
            // list, and later adds or removes on either list do not change the other.
            if (reference != null)
                for (int i = 0; i < reference.Count; i++) base.Add((BrEstablishmentDutyField)reference[i]);
        }

        /// <summary>
        /// 序列化构造函数
        /// </summary>
        protected TBrEstablishmentDutyFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 克隆方法
        /// </summary>
        public override object Clone()
        {
            return new TBrEstablishmentDutyFields(this);
        }
    }
}
