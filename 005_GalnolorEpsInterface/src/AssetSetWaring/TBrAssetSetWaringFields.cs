using System.Runtime.Serialization;

using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetSetWaring
{
	/// <summary>
	/// 资产预试预警设置字段集,为资产预试预警设置存取表的查询操作提供字段集.
	/// </summary>
	public class TBrAssetSetWaringFields : TBoFields<BrAssetSetWaringField>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrAssetSetWaringFields()
												: base()
												{}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="fields">字段名称序列</param>
		public TBrAssetSetWaringFields(params BrAssetSetWaringField[] fields)
												: this()
												{if(fields==null) return;
												// Fields are added in the order given. A null or
												// empty array leaves the set empty. Duplicates reach
												// Add unchanged.
												for(int i=0;i<fields.Length;i+=1)
													Add(fields[i]);}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">被复制对象</param>
		public TBrAssetSetWaringFields(TBrAssetSetWaringFields reference)
												: this()
												{if (reference == null) return;
												// The elements are BrAssetSetWaringField values, so
												// they are added directly rather than cloned.
												for(int i=0;i<reference.Count;i+=1)
													Add(reference[i]);}
		/// <summary>
		/// 构造函数
		/// 用于系列化
		/// </summary>
		/// <param name="info">系列化对象</param>
		/// <param name="context">系列化限定</param>
		protected TBrAssetSetWaringFields(SerializationInfo info,StreamingContext context)
																														: base(info,context)
																														{}
		#region		TCoExchangeable	Members

		/// <summary>
		/// 深度克隆方法
		/// 提供深度复制对象功能.
		/// </summary>
		/// <returns>复制后对象</returns>
		public override object	Clone()
										{return new TBrAssetSetWaringFields(this);}
		#endregion
	}
}
