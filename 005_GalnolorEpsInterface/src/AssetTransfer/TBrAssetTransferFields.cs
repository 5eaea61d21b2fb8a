using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetTransfer
{
	/// <summary>
	/// BrAssetTransfer字段集合类
	/// </summary>
	public class TBrAssetTransferFields : TBoFields<BrAssetTransferField>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrAssetTransferFields()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="fields">字段数组</param>
		public TBrAssetTransferFields(params BrAssetTransferField[] fields)
			: this()
		{
			// A null params array yields an empty field list; an empty array does the same.
			if (fields != null)
			{
				for (int i = 0; i < fields.Length; i++)
				{
					// Fields are added in the given order, and duplicates pass straight to the
					// base Add.
					Add(fields[i]);
				}
			}
		}

		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference">参考对象</param>
		public TBrAssetTransferFields(TBrAssetTransferFields reference)
			: this()
		{
			// A null reference gives an empty list instead of throwing.
			if (reference == null)
			{
				return;
			}
			for (int i = 0; i < reference.Count; i++)
			{
				// Field entries are copied by value in their original order, so the copy never
				// shares state with the source.
				Add(reference[i]);
			}
		}

		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列化上下文</param>
		protected TBrAssetTransferFields(SerializationInfo info, StreamingContext context)
			:
			base(info, context)
		{
		}

		/// <summary>
		/// 拷贝对象
		/// </summary>
		/// <returns>拷贝对象</returns>
		public override object Clone()
		{
			return (TBrAssetTransferFields)(new TBrAssetTransferFields(this));
		}
	}
}
