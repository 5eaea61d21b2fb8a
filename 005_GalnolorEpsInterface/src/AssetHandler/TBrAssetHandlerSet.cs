/*
 * Defines typed collections for several kinds of business record, plus one user record that holds
 * two text fields. The record set and each orders collection copy themselves by cloning every
 * source element and adding the clone. The fields collections instead add the source's elements as
 * they are. Every collection's Clone goes through its own copy constructor, and each serialization
 * constructor passes straight to its base. The user record writes its two strings in binary, XML
 * and JSON forms, and each form reads back the same keys or positions it writes.
 */
#region Using Directives

using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

#endregion

namespace Galnolor.EpsInterface.AssetHandler
{
	[Serializable]
	public class TBrAssetHandlerSet : TBoRecordSet<TBrAssetHandler>
	{
		public TBrAssetHandlerSet()
		{
		}

		/// <summary>
		/// Copy constructor: a null reference leaves the new set empty, and otherwise each element
		/// is cloned and added in the source's order.
		/// </summary>
		public TBrAssetHandlerSet( TBrAssetHandlerSet reference ) : base()
		{
			if( reference == null ) { return; }

			for( int i = 0; i < reference.Count; i ++ )
			{
				// Clone is reached through TCoExchangeable and returns object, so the result is
				// cast back; an element whose clone is not a TBrAssetHandler throws
				// InvalidCastException here.
				Add((TBrAssetHandler)((TCoExchangeable)reference[ i ]).Clone());
			}
		}

		/// <summary>
		/// Runtime serialization constructor; this class restores nothing itself and leaves all
		/// work to the base.
		/// </summary>
		protected TBrAssetHandlerSet( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
		}

		/// <summary>
		/// Going through the copy constructor means the clone holds cloned elements, not the
		/// source's own.
		/// </summary>
		public override object Clone()
		{
			return( new TBrAssetHandlerSet( this));
		}
	} ;
}

namespace Galnolor.EpsInterface.AssetHandler
{
	public class TBrAssetHandlerOrders : TBoFieldOrders<BrAssetHandlerField,TBrAssetHandlerOrder>
	{
		public TBrAssetHandlerOrders()
		{
		}

		/// <summary>
		/// A null array leaves the collection empty; otherwise orders keep argument order, so (a,
		/// b) gives Count 2 with a at index 0.
		/// </summary>
		public TBrAssetHandlerOrders(params TBrAssetHandlerOrder[] orders) : this()
		{
			if( orders != null )
			{
				for ( int i = 0; i < orders.Length; i ++ )
				{
					Add(orders[i]);
				}
			}
		}

		/// <summary>
		/// Each order is cloned before it is added, as in the record set's copy constructor.
		/// </summary>
		public TBrAssetHandlerOrders(TBrAssetHandlerOrders reference) : this()
		{
			if( reference != null )
			{
				for ( int i = 0; i < reference.Count; i ++ )
				{
					Add((TBrAssetHandlerOrder)((TCoExchangeable)reference[i]).Clone());
				}
			}
		}
		
		public TBrAssetHandlerOrders(SerializationInfo info,StreamingContext context) : base( info, context )
		{
		}
		
		public override object Clone()
		{
			return( new TBrAssetHandlerOrders( this ));
		}
	} ;
}

namespace Galnolor.EpsInterface.AssetClass
{
	public class TBrAssetClassFields : TBoFields<BrAssetClassField>
	{
		public TBrAssetClassFields()
		{
		}

		/// <summary>
		/// Fields are added exactly as passed, in argument order; a null array adds nothing.
		/// </summary>
		public TBrAssetClassFields(params BrAssetClassField[] fields) : this()
		{
			if( fields != null )
			{
				for ( int i = 0; i < fields.Length; i ++ )
				{
					Add(fields[i]);
				}
			}
		}

		/// <summary>
		/// Unlike the orders collections, elements are copied without Clone, so the copy holds the
		/// same element values as the source.
		/// </summary>
		public TBrAssetClassFields(TBrAssetClassFields reference) : this()
		{
			if( reference != null )
			{
				for ( int i = 0; i < reference.Count; i ++ )
				{
					Add(reference[i]);
				}
			}
		}
		
		protected TBrAssetClassFields( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
		}

		public override object Clone()
		{
			return( new TBrAssetClassFields( this));
		}
	} ;
}

namespace Galnolor.EpsInterface.AssetCheckList
{
	public class TBrAssetCheckListOrders : TBoFieldOrders<BrAssetCheckListField,TBrAssetCheckListOrder>
	{
		public TBrAssetCheckListOrders()
		{
		}

		/// <summary>
		/// Same construction rules as the asset handler orders: null gives an empty collection, and
		/// argument order is kept.
		/// </summary>
		public TBrAssetCheckListOrders(params TBrAssetCheckListOrder[] orders) : this()
		{
			if( orders != null )
			{
				for ( int i = 0; i < orders.Length; i ++ )
				{
					Add(orders[i]);
				}
			}
		}

		/// <summary>
		/// Elements are cloned one by one, so the new collection does not hold the source's order
		/// objects.
		/// </summary>
		public TBrAssetCheckListOrders(TBrAssetCheckListOrders reference) : this()
		{
			if( reference != null )
			{
				for ( int i = 0; i < reference.Count; i ++ )
				{
					Add((TBrAssetCheckListOrder)((TCoExchangeable)reference[i]).Clone());
				}
			}
		}
		
		public TBrAssetCheckListOrders(SerializationInfo info,StreamingContext context) : base( info, context )
		{
		}
		
		public override object Clone()
		{
			return( new TBrAssetCheckListOrders( this ));
		}
	} ;
}

namespace Galnolor.EpsInterface.AssetBaseInfo
{
	public class TBrAssetBaseInfoOrders : TBoFieldOrders<BrAssetBaseInfoField,TBrAssetBaseInfoOrder>
	{
		public TBrAssetBaseInfoOrders()
		{
		}

		/// <summary>
		/// A null array adds nothing; otherwise orders are added in argument order.
		/// </summary>
		public TBrAssetBaseInfoOrders(params TBrAssetBaseInfoOrder[] orders) : this()
		{
			if( orders != null )
			{
				for ( int i = 0; i < orders.Length; i ++ )
				{
					Add(orders[i]);
				}
			}
		}

		public TBrAssetBaseInfoOrders(TBrAssetBaseInfoOrders reference) : this()
		{
			if( reference != null )
			{
				for ( int i = 0; i < reference.Count; i ++ )
				{
					Add((TBrAssetBaseInfoOrder)((TCoExchangeable)reference[i]).Clone());
				}
			}
		}
		
		public TBrAssetBaseInfoOrders(SerializationInfo info,StreamingContext context) : base( info, context )
		{
		}
		
		public override object Clone()
		{
			return( new TBrAssetBaseInfoOrders( this ));
		}
	} ;
}

namespace Galnolor.EpsInterface.AppConfig
{
	public class TBrAppConfigFields : TBoFields<BrAppConfigField>
	{
		public TBrAppConfigFields()
		{
		}

		/// <summary>
		/// Fields are added as given, with no cloning.
		/// </summary>
		public TBrAppConfigFields(params BrAppConfigField[] fields) : this()
		{
			if( fields != null )
			{
				for ( int i = 0; i < fields.Length; i ++ )
				{
					Add(fields[i]);
				}
			}
		}

		/// <summary>
		/// The copy adds the source's fields directly, in source order.
		/// </summary>
		public TBrAppConfigFields(TBrAppConfigFields reference) : this()
		{
			if( reference != null )
			{
				for ( int i = 0; i < reference.Count; i ++ )
				{
					Add(reference[i]);
				}
			}
		}
		
		protected TBrAppConfigFields( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
		}

		public override object Clone()
		{
			return( new TBrAppConfigFields( this));
		}
	} ;
}

namespace Galnolor.EpsInterface.AnalysisTemplate
{
	public class TBrAnalysisTemplateFields : TBoFields<BrAnalysisTemplateField>
	{
		public TBrAnalysisTemplateFields()
		{
		}

		/// <summary>
		/// Fields are added in argument order; null yields an empty collection.
		/// </summary>
		public TBrAnalysisTemplateFields(params BrAnalysisTemplateField[] fields) : this()
		{
			if( fields != null )
			{
				for ( int i = 0; i < fields.Length; i ++ )
				{
					Add(fields[i]);
				}
			}
		}

		/// <summary>
		/// The source's elements are added as they are, not cloned.
		/// </summary>
		public TBrAnalysisTemplateFields(TBrAnalysisTemplateFields reference) : this()
		{
			if( reference != null )
			{
				for ( int i = 0; i < reference.Count; i ++ )
				{
					Add(reference[i]);
				}
			}
		}
		
		protected TBrAnalysisTemplateFields( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
		}

		public override object Clone()
		{
			return( new TBrAnalysisTemplateFields( this));
		}
	} ;
}

namespace Galnolor.EpsInterface.AccessUser
{
	[Serializable]
	public class TBrAccessUserInfo : TBoDatum
	{
		#region variables

		private string m_strUserCode;
		private string m_strDescribe;

		#endregion

		#region constructor

		/// <summary>
		/// Both fields start empty, so a new instance never returns null from its getters.
		/// </summary>
		public TBrAccessUserInfo()
		{
			m_strUserCode = string.Empty;
			m_strDescribe = string.Empty;
		}

		/// <summary>
		/// This constructor does not chain to the parameterless one, so a null reference leaves
		/// both fields null rather than empty.
		/// </summary>
		public TBrAccessUserInfo(TBrAccessUserInfo reference)
		{
			if( reference == null ) { return; }

			m_strUserCode = reference.UserCode;
			m_strDescribe = reference.Describe;
		}
		
		/// <summary>
		/// The keys read here must match those written by Serialize, or GetString throws
		/// SerializationException.
		/// </summary>
		protected TBrAccessUserInfo(SerializationInfo info, StreamingContext context) : base( info, context )
		{
			m_strUserCode = info.GetString("UserCode");
			m_strDescribe = info.GetString("Describe");
		}
		#endregion

		#region public properties

		/// <summary>
		/// 代碼
		/// </summary>
		public string UserCode
		{
			get{ return m_strUserCode;}
			// Trims on assignment, so "  U01 " is stored as "U01"; a null value throws
			// NullReferenceException.
			set{ m_strUserCode = value.Trim();}
		}

		/// <summary>
		/// 說明
		/// </summary>
		public string Describe
		{
			get{ return m_strDescribe;}
			set{ m_strDescribe = value.Trim();}
		}

		#endregion

		#region Serialize/Deserialize

		/// <summary>
		/// Reads the same keys as the serialization constructor, so both paths restore identical
		/// state.
		/// </summary>
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			m_strUserCode = info.GetString("UserCode");
			m_strDescribe = info.GetString("Describe");
		}

		protected override void Serialize( SerializationInfo info , StreamingContext context )
		{
			info.AddValue("UserCode",m_strUserCode,typeof(string));
			info.AddValue("Describe",m_strDescribe,typeof(string));
		}

		/// <summary>
		/// Values are read by position, so the order must match XmlSerialize: user code first, then
		/// description.
		/// </summary>
		protected override void XmlDeserialize( XmlReader reader )
		{
			XmlSerializer serializer;

			serializer = new XmlSerializer(typeof(string));
			m_strUserCode = (string)serializer.Deserialize( reader );

			serializer = new XmlSerializer(typeof(string));
			m_strDescribe = (string)serializer.Deserialize( reader );

		}


		/// <summary>
		/// Writes the two strings in the fixed order that XmlDeserialize expects.
		/// </summary>
		protected override void XmlSerialize( XmlWriter writer )
		{
			XmlSerializer serializer;

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strUserCode);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strDescribe);

		}

		#endregion

		public override object Clone()
		{
			return(new TBrAccessUserInfo( this));
		}

		/// <summary>
		/// Uses the same key names as the binary form, and LoadFromJsonElement reads these keys
		/// back.
		/// </summary>
		protected override void SaveToJsonElement( Hashtable element )
		{
			JsonSetString( element, "UserCode", m_strUserCode);
			JsonSetString( element, "Describe", m_strDescribe);
		}

		protected override void LoadFromJsonElement( Hashtable element )
		{
			m_strUserCode = JsonGetString( element, "UserCode");
			m_strDescribe = JsonGetString( element, "Describe");
		}
	}
}

namespace Galnolor.EpsInterface.WSCCSystemVersion
{
	public class TBrWSCCSystemVersionOrders : TBoFieldOrders<BrWSCCSystemVersionField,TBrWSCCSystemVersionOrder>
	{
		public TBrWSCCSystemVersionOrders()
		{
		}

		/// <summary>
		/// Orders are added in argument order; a null array leaves the collection empty.
		/// </summary>
		public TBrWSCCSystemVersionOrders(params TBrWSCCSystemVersionOrder[] orders) : this()
		{
			if( orders != null )
			{
				for ( int i = 0; i < orders.Length; i ++ )
				{
					Add(orders[i]);
				}
			}
		}

		/// <summary>
		/// Each source order is cloned before it is added.
		/// </summary>
		public TBrWSCCSystemVersionOrders(TBrWSCCSystemVersionOrders reference) : this()
		{
			if( reference != null )
			{
				for ( int i = 0; i < reference.Count; i ++ )
				{
					Add((TBrWSCCSystemVersionOrder)((TCoExchangeable)reference[i]).Clone());
				}
			}
		}
		
		public TBrWSCCSystemVersionOrders(SerializationInfo info,StreamingContext context) : base( info, context )
		{
		}
		
		public override object Clone()
		{
			return( new TBrWSCCSystemVersionOrders( this ));
		}
	} ;
}
