/*
 * Keeps an ordered list of BrAssistantTeachingInfoField values on top of TBoFields. Entries go in
 * through the inherited Add, either from a params array or by copying another list. Clone reuses
 * the copy path, so the result is a new list holding the same values in the same order.
 */
using System;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.AssistantTeaching
{
    /// <summary>
    /// 教案字段列表
    /// </summary>
    [Serializable]
    public class TBrAssistantTeachingInfoFields:TBoFields<BrAssistantTeachingInfoField>
    {
        public TBrAssistantTeachingInfoFields()
            : base()
        { 
        }

        public TBrAssistantTeachingInfoFields(params BrAssistantTeachingInfoField[] fields)
            : this()
        {
            // A null array or no arguments gives an empty list. Otherwise fields are added in
            // array order, so passing (a, b) yields a followed by b.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    this.Add(fields[i]);
            }
        }

        public TBrAssistantTeachingInfoFields(TBrAssistantTeachingInfoFields reference)
            : this()
        {
            if (reference != null)
            {
                // Each stored item is cast back to the field type before it is added again. A null
                // reference leaves the list empty.
                for (int i = 0; i < reference.Count; i++)
                    this.Add((BrAssistantTeachingInfoField)reference[i]);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        protected TBrAssistantTeachingInfoFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 重载基类克隆
        /// </summary>
        public override object Clone()
        {
            return new TBrAssistantTeachingInfoFields(this);
        }
    }
}
