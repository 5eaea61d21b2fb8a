/*
 * Holds a list of epidemic forecast field values for the business-object layer. The list can be
 * built empty, from an argument list of fields, or by copying another collection. Clone reuses the
 * copy constructor, and a protected constructor rebuilds the collection from serialized data
 * through the base class.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.EpidemicInfo
{
    /// <summary>
    /// 疫情预报业务对象字段集合类
    /// </summary>
    public class TBrEpidemicInfoFields : TBoFields<BrEpidemicInfoField>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrEpidemicInfoFields()
        {

        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fields">业务对象字段数组</param>
        public TBrEpidemicInfoFields(params BrEpidemicInfoField[] fields)
            : this()
        {
            // A call with no arguments passes an empty array, so the loop runs zero times. An
            // explicitly passed null array is skipped here rather than causing a failure.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    this.Add(fields[i]);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">业务对象字段集合实例</param>
        public TBrEpidemicInfoFields(TBrEpidemicInfoFields reference)
            : this()
        {
            if (reference != null)
            {
                // Elements are added as they are, without calling Clone, in the source's index
                // order.
                for (int i = 0; i < reference.Count; i++)
                    this.Add(reference[i]);
            }
        }

        /// <summary>
        /// 构造函数,Remoting传输
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrEpidemicInfoFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new TBrEpidemicInfoFields(this);
        }
    }
}
