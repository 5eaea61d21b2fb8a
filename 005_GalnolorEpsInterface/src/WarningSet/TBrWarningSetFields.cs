using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.WarningSet
{
	/// <summary>
	///			提醒设置BO成员集合
	/// </summary>
	public class TBrWarningSetFields : TBoFields<BrWarningSetField>
	{
		/// <summary>
		/// 构造提醒设置BO的成员集合，空参构造方法。
		/// </summary>
		public TBrWarningSetFields()
		{
		}

		/// <summary>
		/// 构造提醒设置BO的成员集合，参数传递数组，数组初始化集合成员。
		/// </summary>
		/// <param name="fields">提醒设置BO的成员集合数组</param>
		public TBrWarningSetFields(params BrWarningSetField[] fields) :
			this()
		{
			// When fields is null, for example when null is passed explicitly, the collection
			// stays empty instead of throwing.
			if (fields==null)
			{
				return;
			}

			for (int i = 0; i < fields.Length; i++)
			{
				// Fields are added in array order. Repeated entries are passed to Add each time.
				Add(fields[i]);
			}

		}

		/// <summary>
		/// 构造提醒设置BO的成员集合，参数传递提醒设置BO成员集合模板，拷贝构造方法。
		/// </summary>
		/// <param name="reference">提醒设置BO成员集合</param>
		public TBrWarningSetFields(TBrWarningSetFields reference) :
			this()
		{
			if (reference == null)
			{
				return;
			}
			for (int i = 0; i < reference.Count; i++)
			{
				// Members are added as they are, without cloning, unlike the record set's copy.
				// Duplicates and order carry over as far as Add keeps them.
				Add(reference[i]);
			}
		}

		/// <summary>
		/// 构造提醒设置BO的成员集合，基于串行化的构造方法。
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">串行化上下文对象</param>
		protected TBrWarningSetFields(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
		}

		/// <summary>
		/// 返回拷贝后的集合成员
		/// </summary>
		/// <returns>拷贝后的集合成员</returns>
		public override object Clone()
		{
			return new TBrWarningSetFields(this);
		}
	}
}
