/*
 * Collects BrDataAppSysConfigField values on top of TBoFields. The constructors add fields either
 * from a params array or from another instance of this class, and Clone builds its copy through
 * the copy constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.DataCenter.DataAppSysConfig
{
    /// <summary>
    /// 字段集合类
    /// </summary>
    public class TBrDataAppSysConfigFields : TBoFields<BrDataAppSysConfigField>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrDataAppSysConfigFields() { }

        
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fields">要添加的字段</param>
        public TBrDataAppSysConfigFields(params BrDataAppSysConfigField[] fields)
            : this()
        {
            // A call with no arguments passes an empty array, so this check only matters for an
            // explicit null, which leaves the collection empty.
            if (fields != null)
            {
                // Fields are added in argument order: for (a, b), a lands at index 0 and b at
                // index 1.
                for (int i = 0; i < fields.Length; i++) this.Add(fields[i]);
            }
        }


        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">被复制的对象</param>
        public TBrDataAppSysConfigFields(TBrDataAppSysConfigFields reference)
            : this() 
		{
			if (reference != null)
			{
				// Elements are added as they are, with no Clone call, so the copy holds the same
				// field values as the source.
				for (int i = 0; i < reference.Count; i++) this.Add(reference[i]);
			}
		}
		

        /// <summary>
        /// 构造函数(序列化支持)
        /// </summary>
        /// <param name="info">序列化数据</param>
        /// <param name="context">数据流</param>
        protected TBrDataAppSysConfigFields(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		
		#region 继承成员
        /// <summary>
        /// 复制集合
        /// </summary>
        /// <returns>复制的副本</returns>
        public override object Clone()
        {
            // Returns a new collection with the same fields in the same order.
            return new TBrDataAppSysConfigFields(this);
        }
		#endregion
	}
}
