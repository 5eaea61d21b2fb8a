namespace Galnolor.EpsInterface.OfficeResearch
{
    using System.Runtime.Serialization;

    using Galnolor.CoBusiness;

    /// <summary>
    /// 代表要访问的 <c>TBrOfficeResearch</c> 中字段名的数组。
    /// </summary>
    /// <threadsafety static="true" instance="false" />
    public class TBrOfficeResearchFields : TBoFields<BrOfficeResearchField>
    {
        /// <summary>
        /// 创建一个新的 <c>TBrOfficeResearchFields</c> 类实例。
        /// </summary>
        public TBrOfficeResearchFields () : 
            base()
        {
        }

        /// <summary>
        /// 创建一个新的 <c>TBrOfficeResearchFields</c> 类实例。
        /// </summary>
        /// <param name="fields">用于初始化 <c>TBrOfficeResearchField</c> 数组</param>
        public TBrOfficeResearchFields (params BrOfficeResearchField[] fields) : 
            this()
        {
            // A null array, which a params call can pass explicitly, is treated as empty rather
            // than raising an error.
            if (fields != null)
            {
                
                		// Fields are added in array order, so the resulting list keeps the
                		// caller's ordering; duplicates are passed to Add unchanged and whatever
                		// Add does with them applies.
                		for (int index = 0; index < fields.Length; ++index)
                {
                    this.Add(fields[index]);
                }
                
            }
        }

        /// <summary>
        /// 创建一个新的 <c>TBrOfficeResearchFields</c> 类实例。
        /// </summary>
        /// <param name="reference">用于创建新实例的 <c>TBrOfficeResearchFields</c> 实例</param>
        public TBrOfficeResearchFields (TBrOfficeResearchFields reference) : 
            this()
        {
            // A null reference leaves the new list empty instead of throwing.
            if (reference != null)
            {
                
				// Items are copied one by one in index order, so the copy keeps the reference's
				// sequence and count.
				for (int index = 0; index < reference.Count; ++index)
                {
                    // Field values are added directly without cloning; the new list is separate,
                    // but its items are the same values.
                    this.Add(reference[index]);
                }
                
            }
        }

        /// <summary>
        /// 创建一个新的 <c>TBrOfficeResearchFields</c> 类实例。
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected TBrOfficeResearchFields (SerializationInfo info, StreamingContext context) : 
            base(info, context)
        {
        }

        /// <summary>
        /// 克隆当前实例。
        /// </summary>
        /// <returns>克隆的实例</returns>
        public override object Clone ()
        {
            // Clone uses the copy constructor, so the clone is a new list with the same fields in
            // the same order.
            return new TBrOfficeResearchFields(this);
        }
    }
}
