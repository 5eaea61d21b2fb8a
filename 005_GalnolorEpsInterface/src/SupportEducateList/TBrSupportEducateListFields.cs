/*
 * Holds a list of BrSupportEducateListField values, filled either from a params array or from
 * another instance, with Clone building a new list through the copy constructor.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Newtonsoft.Json;
// <summary>
//		帮扶明细的列集	 
// </summary>

namespace Galnolor.EpsInterface.SupportEducateList
{ 
    [Serializable]
    public class TBrSupportEducateListFields : TBoFields<BrSupportEducateListField>
    {
        /// <summary>
        /// 缺省构造函数
        /// </summary>
        public TBrSupportEducateListFields() 
        {
        }

        /// <summary>
        /// 带有初始化项构造函数
        /// </summary>
        /// <param name="fields">初始化字段</param>
        public TBrSupportEducateListFields(params BrSupportEducateListField[] fields) : this()
        {
            // An explicit null array, as opposed to calling with no arguments, leaves the list
            // empty; an empty array also adds nothing.
            if (fields == null)
                return;
            for (int i = 0; i < fields.Length; i++)
                this.Add(fields[i]);
        }

        /// <summary>
        /// Copy构造函数
        /// </summary>
        /// <param name="reference">初始化值</param>
        public TBrSupportEducateListFields(TBrSupportEducateListFields reference) : this()
        {
            if (reference == null)
                return;
            // Each field is added directly in the source's order, with no Clone call as in
            // TBrStudyMemberSet; a null source leaves the list empty.
            for (int i = 0; i < reference.Count; i++)
                this.Add(reference[i]);
        }

        /// <summary>
        /// 序列化反序列化的构造函数
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected TBrSupportEducateListFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Clone 方法的实现
        /// </summary>
        /// <returns>记录集中的一个拷贝</returns>
        public override object Clone()
        {
            // Returns object to match the overridden signature, so callers cast back to
            // TBrSupportEducateListFields.
            return new TBrSupportEducateListFields(this);
        }
        
    }
} 
