/*
 * Collects BrSpaceSiteRelationField values in a TBoFields collection. Constructors fill it from an
 * argument list or from another instance, and Clone returns a new collection built through the
 * copy constructor.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.SpaceSiteRelation
{
	/// <summary>友情链接（网站）字段集合</summary>
	public class TBrSpaceSiteRelationFields : TBoFields<BrSpaceSiteRelationField>
	{
		#region 构造函数
		/// <summary>初始化TBrSpaceSiteRelationFields类的新实例</summary>
		public TBrSpaceSiteRelationFields()
		{
		}

		/// <summary>初始化TBrSpaceSiteRelationFields类的新实例</summary>
		/// <param name="fields">字段数组</param>
		public TBrSpaceSiteRelationFields(params BrSpaceSiteRelationField[] fields) : this()
		{
			// A null array returns early and leaves the collection empty.
			if (fields == null)
				return;
			// Elements are passed to Add in the order given, and repeated values are passed on as
			// they are.
			for(int index=0;index < fields.Length;index++)
				Add(fields[index]);
		}

		/// <summary>初始化TBrSpaceSiteRelationFields类的新实例</summary>
		/// <param name="reference">TBrSpaceSiteRelationFields对象实例</param>
		public TBrSpaceSiteRelationFields(TBrSpaceSiteRelationFields reference) : this()
		{
			// A null reference leaves the new collection empty.
			if (reference == null)
				return;
			// Elements are added exactly as the indexer returns them, with no Clone call per
			// element.
			for (int index = 0; index < reference.Count; index++)
				Add(reference[index]);
		}

		/// <summary> Serialization构造函数.</summary>
		/// <param name="info">要序列化的值</param>
		/// <param name="context">用于序列化该对象实例的数据源</param>
		protected TBrSpaceSiteRelationFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region 引用克隆
		/// <summary>创建此实例的相同副本</summary>
		/// <returns>新的副本对象</returns>
		public override object Clone()
		{
			// Clone yields a new collection object, so later Add or Remove calls on either
			// collection do not change the other.
			return new TBrSpaceSiteRelationFields(this);
		}
		#endregion
	}
}
