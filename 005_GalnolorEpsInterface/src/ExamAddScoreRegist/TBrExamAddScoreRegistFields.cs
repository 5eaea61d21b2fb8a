/*
 * Collects BrExamAddScoreRegistField entries in a TBoFields list, built empty, from an argument
 * list, or copied from another collection of the same type. Clone runs through the copy
 * constructor, so a clone holds the same elements in the same order while being a new collection
 * object.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ExamAddScoreRegist
{
    /// <summary>
	/// TBrExamAddScoreRegistFields:对象属性集合
	/// </summary>
    public class TBrExamAddScoreRegistFields : TBoFields<BrExamAddScoreRegistField>
    {
        #region Constructor
        /// <summary>
        /// 构造初始化
        /// </summary>
        public TBrExamAddScoreRegistFields()
        {
        }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="fields">不定个数entry属性集合</param>
        public TBrExamAddScoreRegistFields(params BrExamAddScoreRegistField[] fields)
            : this()
        {
            // A null array leaves the collection empty rather than throwing; calling with no
            // arguments passes an empty array, with the same result.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; ++i)
                {
                    this.Add(fields[i]);
                }
            }
        }

        /// <summary>
        /// 拷贝构造函数.
        /// </summary>
        /// <param name="reference">初始化参考值</param>
        public TBrExamAddScoreRegistFields(TBrExamAddScoreRegistFields reference)
            : this()
        {
            // A null reference gives an empty collection; otherwise each element is added as it
            // stands, not cloned, in the reference's order.
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; ++i)
                {
                    this.Add(reference[i]);
                }
            }
        }
        #endregion

		#region ISerializable 成员
        protected TBrExamAddScoreRegistFields(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{			
		}
		#endregion

		#region 方法重载
		/// <summary>
		/// 克隆方法
		/// </summary>
		/// <returns>克隆对象</returns>
		public override object Clone()
		{
            return new TBrExamAddScoreRegistFields(this);
		}
		#endregion
    }
}
