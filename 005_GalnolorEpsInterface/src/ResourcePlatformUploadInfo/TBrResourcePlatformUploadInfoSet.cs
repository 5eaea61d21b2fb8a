/*
 * Holds resource platform upload info records as a serializable record set. A copy, made by the
 * copy constructor or by Clone, holds cloned records, so later edits to the copy's records leave
 * the source's untouched.
 */
using System;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System.Runtime.Serialization;
using Galnolor.CoDatabase;

//增删字段表结构不需修改次映射  手动生成代码

namespace Galnolor.EpsInterface.ResourcePlatformUploadInfo
{
	[Serializable]
	public class TBrResourcePlatformUploadInfoSet : TBoRecordSet<TBrResourcePlatformUploadInfo>
	{
		public TBrResourcePlatformUploadInfoSet() : base()
		{
        }

		public TBrResourcePlatformUploadInfoSet(TBrResourcePlatformUploadInfoSet reference)
			: this()
		{
			// A null source gives an empty set.
			if (reference == null)
				return;
			for (int i = 0; i < reference.Count; i++)
			{
                // The cast throws if a record's Clone returns a different type.
                Add((TBrResourcePlatformUploadInfo)reference[i].Clone());
			}
		}
		protected TBrResourcePlatformUploadInfoSet(SerializationInfo info,StreamingContext context) : base (info, context)
		{
		}

		public override object Clone()
		{
			return new TBrResourcePlatformUploadInfoSet(this);
		}
	}
}
