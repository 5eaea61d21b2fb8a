/*
 * Holds TBrTemplateResource records. The copy constructor and Clone fill the new set with the
 * objects returned by each record's Clone, in index order, rather than with the source's own
 * records.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.TemplateResource {
	/// <summary>
	/// 模版资源集合
	/// </summary>
	[Serializable]
	public class TBrTemplateResourceSet : TBoRecordSet<TBrTemplateResource>
	{
		#region 构造函数定义
		public TBrTemplateResourceSet() : base()
		{
		}

		public TBrTemplateResourceSet(TBrTemplateResourceSet reference)
		{
			// A null reference gives an empty set rather than an exception.
			if (reference == null)
				return;
			for (int i = 0; i < reference.Count; i++)
				this.Add((TBrTemplateResource)reference[i].Clone());
		}

		protected TBrTemplateResourceSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

	    public override object Clone()
		{
			return new TBrTemplateResourceSet(this);
		}
		#endregion
	}
}
