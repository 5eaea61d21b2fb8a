/*
 * Holds an ordered list of TBrTeacherArchivesWellOrder entries over BrTeacherArchivesWellField,
 * built on TBoFieldOrders. Entries come from a params list, from another collection, or from
 * serialized data, and Clone builds a new collection through the copy constructor.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherArchives
{	
	/// <summary>
	/// 教职工综合表现排序集
	/// </summary>
	public class TBrTeacherArchivesWellOrders : TBoFieldOrders<BrTeacherArchivesWellField, TBrTeacherArchivesWellOrder>, ICloneable
	{
		#region 构造函数
		/// <summary>
		/// 缺省构造函数
		/// </summary>
		public TBrTeacherArchivesWellOrders()
		{
		}

		/// <summary>
		/// 搜索指定排序的构造函数
		/// </summary>
		/// <param name="orders">排序数组</param>
		public TBrTeacherArchivesWellOrders(params TBrTeacherArchivesWellOrder[] orders)
			: this()
		{
			// A null array leaves the collection empty, and so does a call with no arguments;
			// otherwise entries are added one Add call each, in the order given.
			if (orders != null)
			{
				for (int i = 0; i < orders.Length; i++)
					Add(orders[i]);
			}
		}
		
		/// <summary>
		/// 复制指定排序集对象的构造函数
		/// </summary>
		/// <param name="reference">排序集对象</param>
		public TBrTeacherArchivesWellOrders(TBrTeacherArchivesWellOrders reference)
			: this()
		{
			if (reference != null)
			{
				// Each entry is cloned before Add, so sort entries in the copy can be changed
				// without affecting the source collection.
				for (int i = 0; i < reference.Count; i++)
					Add((TBrTeacherArchivesWellOrder)reference[i].Clone());
			}
		}
		
        /// <summary>
        /// 用序列化信息初始化对象的构造函数
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列上下文环境</param>
        public TBrTeacherArchivesWellOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

		/// <summary>
		/// 创建与该对象相同类型的对象
		/// </summary>
		/// <returns>与该实例相同类型的对象</returns>
		public override object Clone()
		{
			return new TBrTeacherArchivesWellOrders(this);
		}
		#endregion
	}
}
