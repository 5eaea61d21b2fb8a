/*
 * Holds a list of placement-student field identifiers on top of TBoFields, filled from an argument
 * list or copied from another collection. Clone builds its copy through the copy constructor.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PlacementStudentInfo
{
	/// <summary>
	/// 生源安排学生数据集之字段集合
	/// </summary>
	public class TBrPlacementStudentInfoFields : TBoFields<BrPlacementStudentInfoField>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrPlacementStudentInfoFields()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
        /// <param name="fields">生源安排学生数据集之字段</param>
        public TBrPlacementStudentInfoFields(params BrPlacementStudentInfoField[] fields) : this()
		{
			// A null array leaves the collection empty; otherwise fields are added in argument
			// order.
			if(fields != null)
			{
				for(int i = 0; i < fields.Length; i++)
				{
					Add(fields[i]);
				}                
			}
		}

		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference">引用对象</param>
		public TBrPlacementStudentInfoFields(TBrPlacementStudentInfoFields reference) : this()
		{
			if(reference != null)
			{
				for(int i = 0; i < reference.Count; i++)
				{
					// Items are passed to Add as they are, with no Clone call, so the copy holds
					// the same items in the same order as reference.
					Add(reference[i]);
				}
			}
	        
		}

        /// <summary>
        /// 序列化构造函数
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">流上下文环境</param>
        protected TBrPlacementStudentInfoFields(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

		/// <summary>
		/// 克隆
		/// </summary>
		/// <returns>克隆出的对象</returns>
		public override object Clone()
		{
			return new TBrPlacementStudentInfoFields(this);
		}	
	}
}
