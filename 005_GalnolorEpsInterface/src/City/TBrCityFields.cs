using System.Runtime.Serialization;

using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.City
{
	/// <summary>
	/// 城市字段集,为城市存取表的查询操作提供字段集.
	/// </summary>
	public class TBrCityFields : TBoFields<BrCityField>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrCityFields()
												: base()
												{}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="fields">字段名称序列</param>
		public TBrCityFields(params BrCityField[] fields)
												: this()
												{if(fields==null) return;
												// Fields are added in array order. A null array, or
												// calling with no arguments, leaves the collection
												// empty. Duplicates are passed straight to Add, so
												// any handling of them depends on the base class.
												for(int i=0;i<fields.Length;i+=1)
													Add(fields[i]);}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">被复制对象</param>
		public TBrCityFields(TBrCityFields reference)
												: this()
												{if (reference == null) return;
												// Field entries are added directly with no Clone
												// call, because each element is a BrCityField value
												// rather than a cloneable object.
												for(int i=0;i<reference.Count;i+=1)
													Add(reference[i]);}
		/// <summary>
		/// 构造函数
		/// 用于系列化
		/// </summary>
		/// <param name="info">系列化对象</param>
		/// <param name="context">系列化限定</param>
		protected TBrCityFields(SerializationInfo info,StreamingContext context)
																														: base(info,context)
																														{}
		#region		TCoExchangeable	Members

		/// <summary>
		/// 深度克隆方法
		/// 提供深度复制对象功能.
		/// </summary>
		/// <returns>复制后对象</returns>
		public override object	Clone()
										{return new TBrCityFields(this);}
		#endregion
	}
}
