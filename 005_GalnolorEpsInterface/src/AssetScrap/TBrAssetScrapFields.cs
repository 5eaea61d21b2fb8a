using System.Data.Common;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

using System.Runtime.Serialization;


namespace Galnolor.EpsInterface.AssetScrap { 
	/// <summary>
	/// 资产报废表字段集合
	/// </summary>
	public class TBrAssetScrapFields : TBoFields<BrAssetScrapField> 
	{

		
		#region 构造函数
		/// <summary>
		/// 当前类型构造函数
		/// </summary>
		public TBrAssetScrapFields() : base()
		{
		}

		/// <summary>
		/// 当前类型构造函数
		/// </summary>
		/// <param name="fields">字段数组</param>
		public TBrAssetScrapFields(params BrAssetScrapField[] fields) : this()
		{
			// A null array leaves the collection empty; duplicates are added as given, with no
			// check here.
			if (fields != null)
			{
				for (int i = 0; i < fields.Length; i++) this.Add(fields[i]);
			}
		}

		/// <summary>
		/// 当前类型构造函数
		/// </summary>
		/// <param name="reference">参考对象</param>
		public TBrAssetScrapFields(TBrAssetScrapFields reference) : this()
		{
			// A null reference leaves the collection empty.
			if (reference != null)
			{
				// Fields are added as they are, not cloned, so both collections hold the same
				// field values.
				for (int i = 0; i < reference.Count; i++) this.Add(reference[i]);
			}
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">串行化上下文</param>
		protected TBrAssetScrapFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// 产生当前对象克隆
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// Clone copies the field list into a new collection; the source can then change
			// without affecting the copy.
			return new TBrAssetScrapFields(this);
		}
		#endregion



	}
}
