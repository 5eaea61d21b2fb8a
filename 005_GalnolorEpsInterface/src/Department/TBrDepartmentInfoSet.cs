using System;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
namespace Galnolor.EpsInterface.Department
{
	/// <summary>
	/// TBrDepartmentInfoSet 提供 欄位部門 DepartmentInfo 記錄集合 的功能。
	///<para>功能項目：</para>
	///<para>１、新增、更改、刪除、讀取</para>
	///<para>２、條件過瀘、欄位(部份)、排序</para>  
	///<para>３、對記錄集合進行搜尋</para>
	///<para>４、其他功能由父類別提供。</para>
	[Serializable]
	public class TBrDepartmentInfoSet : TBoRecordSet<TBrDepartmentInfo>
	{
		/// <summary>
		/// new
		/// </summary>
		public TBrDepartmentInfoSet() : base() {}

		/// <summary>
		/// clone
		/// </summary>
		/// <param name="reference">v</param>
		public TBrDepartmentInfoSet(TBrDepartmentInfoSet reference):this()
		{
			// A null source yields an empty set.
			if(reference == null) return;
			for(int i = 0; i < reference.Count; i++)
			{
				// Each record is added as its own Clone() result, not the source instance, so rows
				// in the copy are separate objects from the source's rows.
				this.Add((TBrDepartmentInfo)reference[i].Clone());
			}
		}

		#region  .Net Framework 自動產生的程式碼
		/// <summary>
		/// 在還原序列化期間必要的建構函式。
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrDepartmentInfoSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		#endregion
		/// <summary>
		/// Copies through the cloning constructor, record by record.
		/// </summary>
		public override object Clone()
		{
			return new TBrDepartmentInfoSet(this);
		}
	}
}
