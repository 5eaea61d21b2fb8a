/*
 * Holds a typed list of TBrPerAppTemplateFields records on top of TBoRecordSet and supports
 * serialization. Clone calls the copy constructor, which walks the source by index and adds each
 * element's own Clone result, so element order is preserved.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PerAppTemplateFields
{
   //------------------
   //--  TBrPerAppTemplateFieldsSet  --
   //------------------

   [Serializable]
   public class TBrPerAppTemplateFieldsSet : TBoRecordSet<TBrPerAppTemplateFields>
   {
      public TBrPerAppTemplateFieldsSet()
         : base()
      {
      }

      public TBrPerAppTemplateFieldsSet( TBrPerAppTemplateFieldsSet reference )
         : base()
      {
         // A null reference leaves the new set empty.
         if ( reference == null ) return;

         for ( int i = 0; i < reference.Count; i++ )
         {
            Add( (TBrPerAppTemplateFields)reference[i].Clone() );
         }
      }

      protected TBrPerAppTemplateFieldsSet( SerializationInfo info, StreamingContext context )
         : base( info, context )
      {
      }

      public override object Clone()
      {
         return new TBrPerAppTemplateFieldsSet( this );
      }
   }
}
