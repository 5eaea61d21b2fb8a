/*
 * Holds a typed list of TBrPerAppEvaluationSet records on top of TBoRecordSet and supports
 * serialization. Clone goes through the copy constructor, which adds a clone of each source
 * element in index order rather than the original reference.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PerAppEvaluationSet
{
   //------------------
   //--  TBrPerAppEvaluationSetSet  --
   //------------------

   [Serializable]
   public class TBrPerAppEvaluationSetSet : TBoRecordSet<TBrPerAppEvaluationSet>
   {
      public TBrPerAppEvaluationSetSet()
         : base()
      {
      }

      public TBrPerAppEvaluationSetSet( TBrPerAppEvaluationSetSet reference )
         : base()
      {
         // A null source produces an empty set instead of throwing.
         if ( reference == null ) return;

         for ( int i = 0; i < reference.Count; i++ )
         {
            Add( (TBrPerAppEvaluationSet)reference[i].Clone() );
         }
      }

      protected TBrPerAppEvaluationSetSet( SerializationInfo info, StreamingContext context )
         : base( info, context )
      {
      }

      public override object Clone()
      {
         return new TBrPerAppEvaluationSetSet( this );
      }
   }
}
