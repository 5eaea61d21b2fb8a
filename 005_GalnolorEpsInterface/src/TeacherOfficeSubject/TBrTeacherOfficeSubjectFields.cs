/*
 * Holds an ordered list of BrTeacherOfficeSubjectField values on TBoFields. It can be built empty,
 * from a params list, as a copy of another collection, or by serialization. Clone delegates to the
 * copy constructor, so the clone lists the same items in the same order.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherOfficeSubject
{
	/// <summary>
	/// 教研活动专题信息Field集合
	/// </summary>
	public class TBrTeacherOfficeSubjectFields : TBoFields<BrTeacherOfficeSubjectField>
	{
		/// <summary>
		/// BrTeacherOfficeSubjectFiled对象
		/// </summary>
		public TBrTeacherOfficeSubjectFields() : base()
		{
		}
		/// <summary>
		/// BrTeacherOfficeSubjectFiled对象初始化(按照系统原型对象进行)
		/// </summary>
		/// <param name="fields">字段列表</param>
		public TBrTeacherOfficeSubjectFields( params BrTeacherOfficeSubjectField[] fields ) : this()
		{
			// A null array is skipped and leaves the collection empty.
			if (null!=fields)
			{
				for(int index=0;index<fields.Length;index ++)
				{
					// Fields are appended in the order passed, so the first argument ends up at
					// index 0.
					Add( fields[index] );
				}
			}
		}
		/// <summary>
		/// 它表示的是根据BrTeacherOfficeSubjectFiled的先后进行生成的方法
		/// </summary>
		/// <param name="reference">复制对象</param>
		public TBrTeacherOfficeSubjectFields( TBrTeacherOfficeSubjectFields reference ) : this()
		{
			if (null!=reference)
			{
				for(int index=0;index<reference.Count;index ++)
				{
					// Each item is re-added directly, with no Clone call. A null reference leaves
					// the new collection empty.
					Add( reference[index] );
				}
			}
		}
		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">元数据结构</param>
		/// <param name="context">XML序列化上下文</param>
		protected TBrTeacherOfficeSubjectFields( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base(info,context)
		{
		}

		/// <summary>
		/// 复制对象
		/// </summary>
		/// <returns>对象</returns>
		public override object Clone()
		{
			return new TBrTeacherOfficeSubjectFields(this);
		}
	}
}
