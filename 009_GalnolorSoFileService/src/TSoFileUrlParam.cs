namespace Galnolor.SoFileService
{
   /// <summary>
   /// Url parameter of file
   /// </summary>
   public class TSoFileUrlParam
   {
      /// <summary>
      /// Mark
      /// </summary>
      public const string FILEMARK = "alrf";
  }
}
