/*
 * Holds a serializable collection of TBrSupportEducateList records on top of TBoRecordSet, where
 * copying through the copy constructor or Clone builds new record objects rather than sharing the
 * source's.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.SupportEducateList
{
	/// <summary>
	/// TBrSupportEducateListSet 的摘要说明。
	/// </summary>	
	[Serializable]
	public class TBrSupportEducateListSet: TBoRecordSet<TBrSupportEducateList>
	{
        #region TBrSupportEducateListSet的构造函数
		public TBrSupportEducateListSet()
		{			
		} //TBrSupportEducateListSet
		public TBrSupportEducateListSet( TBrSupportEducateListSet reference )
		{
			if( reference != null )
			{
				// A null reference leaves the set empty; otherwise each element is cloned in index
				// order, so the copy keeps the source order.
				for(int index = 0; index < reference.Count; index++ )
					Add( (TBrSupportEducateList)reference[index].Clone() );
			}
		} //TBrSupportEducateListSet
        #endregion TBrSupportEducateListSet的构造函数
		protected TBrSupportEducateListSet( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
        }
		public override object Clone()
		{
			return new TBrSupportEducateListSet( this );
		}
	} //TBrSupportEducateListSet
} //Galnolor.EpsInterface.SupportEducateList
