/*
 * Holds a typed collection of BrClasseRoomEquipmentField values on top of TBoFields. The
 * collection can be filled from an array or copied from another collection of the same type.
 * Copying adds each source element as it is, without cloning it, and Clone builds its result
 * through that copy constructor.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ClasseRoomEquipment
{
	/// <summary>
	/// ClasseRoomEquipmentFields 的摘要说明。
	/// </summary>
	public class TBrClasseRoomEquipmentFields : TBoFields<BrClasseRoomEquipmentField>
	{
		public TBrClasseRoomEquipmentFields()
			: base()
		{				
		}

		/// <summary>
		/// A null array leaves the collection empty. Otherwise the elements are added in array
		/// order.
		/// </summary>
		public TBrClasseRoomEquipmentFields(params BrClasseRoomEquipmentField[] fields)
			: this()
		{
			if (null!=fields)
			{
				for(int c=0;c<fields.Length;c++)
					this.Add(fields[c]);
			}
		}

		/// <summary>
		/// Copy constructor that adds the reference's elements themselves, in index order. A null
		/// reference gives an empty collection.
		/// </summary>
		public TBrClasseRoomEquipmentFields(TBrClasseRoomEquipmentFields reference)
			: this()
		{
			if (null!=reference)
			{
				for(int i=0; i<reference.Count; i++)
					this.Add(reference[i]);
			}
		}
		
		/// <summary>
		/// for Serializable
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrClasseRoomEquipmentFields(SerializationInfo info,StreamingContext context)
			: base(info,context)
		{
				
		}

		#region ICloneable 成员

		public override object Clone()
		{
			// The copy holds the same elements in the same order, so no element is cloned.
			return new TBrClasseRoomEquipmentFields(this);
		}

		#endregion

	}
}
