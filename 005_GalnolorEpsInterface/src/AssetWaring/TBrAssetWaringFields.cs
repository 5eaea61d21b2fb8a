using System.Runtime.Serialization;

using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetWaring
{
	/// <summary>
	/// 资产预警字段集,为资产预警存取表的查询操作提供字段集.
	/// </summary>
	public class TBrAssetWaringFields : TBoFields<BrAssetWaringField>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrAssetWaringFields()
												: base()
												{}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="fields">字段名称序列</param>
		public TBrAssetWaringFields(params BrAssetWaringField[] fields)
												: this()
												{if(fields==null) return;
												// Fields are added in array order. A null or empty
												// array gives an empty field set. Duplicate entries
												// are handed to Add unchanged.
												for(int i=0;i<fields.Length;i+=1)
													Add(fields[i]);}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">被复制对象</param>
		public TBrAssetWaringFields(TBrAssetWaringFields reference)
												: this()
												{if (reference == null) return;
												// Elements are BrAssetWaringField values and are
												// added as they are. Clone therefore only needs to
												// copy the list itself.
												for(int i=0;i<reference.Count;i+=1)
													Add(reference[i]);}
		/// <summary>
		/// 构造函数
		/// 用于系列化
		/// </summary>
		/// <param name="info">系列化对象</param>
		/// <param name="context">系列化限定</param>
		protected TBrAssetWaringFields(SerializationInfo info,StreamingContext context)
																														: base(info,context)
																														{}
		#region		TCoExchangeable	Members

		/// <summary>
		/// 深度克隆方法
		/// 提供深度复制对象功能.
		/// </summary>
		/// <returns>复制后对象</returns>
		public override object	Clone()
										{return new TBrAssetWaringFields(this);}
		#endregion
	}
}
