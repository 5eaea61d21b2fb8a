namespace Galnolor.SoFileService
{
   using System;
   using System.Collections;

   using Galnolor.CoCommon;

   /// <summary>
   /// A storage collection
   /// </summary>
   public class TSoFileStorages : TCoList<TSoFileStorage>, System.ICloneable
   {
      /// <summary>
      /// Constructor
      /// </summary>
      public TSoFileStorages()
      {
      }

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="refer">Reference the source object</param>
      public TSoFileStorages(TSoFileStorages refer)
      {
         // Each element is added as what its own Clone returns, not as the source reference.
         int nI;
         for (nI = 0; nI < refer.Count; nI++)
         {
            this.Add((TSoFileStorage)refer[nI].Clone());
         }
      }

      /// <summary>
      /// Overwrite the indexer of the Property of the collection
      /// </summary>
      public override TSoFileStorage this[int nIndex]
      {
         get
         {
            return base[nIndex];
         }

         set
         {
            // Add, Insert and this setter all reject null. JsonElement and IsIllegal can therefore
            // dereference every element without a check.
            if (value == null)
               throw new System.ArgumentNullException();
            base[nIndex] = value;
         }
      }

      /// <summary>
      /// Overwrite the Method of the collection - Add the specified object on the end of the collection
      /// </summary>
      /// <param name="item">New object</param>
      public override void Add(TSoFileStorage item)
      {
         if (item == null)
            throw new System.ArgumentNullException();
         base.Add(item);
      }

      /// <summary>
      /// Overwrite the Method of the collection - Insert the specified object into the index of the collection
      /// </summary>
      /// <param name="nIndex">Index of the collection</param>
      /// <param name="item">New object</param>
      public override void Insert(int nIndex, TSoFileStorage item)
      {
         if (item == null)
            throw new System.ArgumentNullException();
         base.Insert(nIndex, item);
      }

      /// <summary>
      /// Json of the collection element
      /// </summary>
      /// <returns>Return the Json collection</returns>
      public ArrayList JsonElement()
      {
         ArrayList arr = new ArrayList();
         int nI;
         for (nI = 0; nI < this.Count; nI++)
         {
            // The result is an ArrayList of per-element Hashtables, the same shape
            // JsonParseElement takes back.
            arr.Add(this[nI].JsonElement());
         }
         return arr;
      }

      /// <summary>
      /// Parse the Json element
      /// </summary>
      /// <param name="element">Json array list</param>
      /// <returns>Return the TSoFileStorages object</returns>
      public static TSoFileStorages JsonParseElement(ArrayList element)
      {
         TSoFileStorages arr = new TSoFileStorages();
         int nI;
         for (nI = 0; nI < element.Count; nI++)
         {
            // Every entry must be a Hashtable or the cast throws. An empty list yields an empty
            // collection.
            arr.Add(TSoFileStorage.JsonParseElement((Hashtable)element[nI]));
         }
         return arr;
      }

      /// <summary>
      /// Format the object to a Json string
      /// </summary>
      /// <returns>Return the Json string</returns>
      public string Json()
      {
         return JSON.JsonEncode(JsonElement());
      }

      /// <summary>
      /// Parse a Json string to a object
      /// </summary>
      /// <param name="strJson">Json string</param>
      /// <returns>Return the TSoFileStorages object</returns>
      public static TSoFileStorages JsonParse(string strJson)
      {
         // The decoded value must be a JSON array, or this cast throws.
         return JsonParseElement((ArrayList)JSON.JsonDecode(strJson));
      }

      /// <summary>
      /// The property detects: whether the object true mended?
      /// </summary>
      /// <returns>The return content is to mend true/false</returns>
      public bool IsIllegal()
      {
         int nI;
         for (nI = 0; nI < this.Count; nI++)
         {
            // The loop stops at the first illegal element, and an empty collection is never
            // illegal.
            if (this[nI].IsIllegal()) return true;
         }
         return false;
      }

      /// <summary>
      /// Create a duplicate of the object
      /// </summary>
      /// <returns>Return the duplicate object</returns>
      public virtual object Clone()
      {
         return new TSoFileStorages(this);
      }
   }
}
