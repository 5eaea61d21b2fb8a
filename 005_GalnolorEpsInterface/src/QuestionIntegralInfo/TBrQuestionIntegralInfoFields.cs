/*
 * Holds an ordered list of BrQuestionIntegralInfoField entries on top of TBoFields. The list can
 * be filled from a params array or copied from another instance. Clone reuses the copy path, so
 * the new list holds the same entries in the same order. The protected constructor leaves
 * deserialization to the base class.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.QuestionIntegralInfo
{
    /// <summary>
    /// 表TBrQuestionIntegralInfo的TBrQuestionIntegralInfoFields
    /// </summary>
    public class TBrQuestionIntegralInfoFields : TBoFields< BrQuestionIntegralInfoField >
    {
        #region 构造函数
        public TBrQuestionIntegralInfoFields() : base() { }

        public TBrQuestionIntegralInfoFields(params BrQuestionIntegralInfoField[] fields)
            : this()
        {
            // Passing null as the array leaves the list empty and does not throw.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    this.Add(fields[i]);
            }
            return;
        }

        public TBrQuestionIntegralInfoFields(TBrQuestionIntegralInfoFields reference) : this()
        {
            if (reference != null)
            {
                // Entries are added by index from 0 up to Count minus 1, which keeps the source
                // order; a null reference gives an empty list.
                for (int i = 0; i < reference.Count; i++)
                    this.Add(reference[i]);
            }
            return;
        }
        #endregion

        #region 串行化
        /// <summary>
        /// 串行化构造函数
        /// </summary>
        protected TBrQuestionIntegralInfoFields(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        #region 拷贝
        /// <summary>
        /// DeepCopy
        /// </summary>
        public override System.Object Clone()
        {
            TBrQuestionIntegralInfoFields clone = new TBrQuestionIntegralInfoFields(this);
            return clone;
        }
        #endregion
    }
}
