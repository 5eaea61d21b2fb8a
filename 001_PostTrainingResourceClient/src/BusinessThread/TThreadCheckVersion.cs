/*
 * Execute fetches the server version through TBusinessController.GetVersion. A null result, a null
 * or empty version string, or a version equal to the literal 1.1.0 ends the check by raising
 * OnFinish. Any other version raises OnUpade with the fetched TVersionInfo, but only if a handler
 * is attached.
 */
using PostTrainingResourceClient.Biz;
using PostTrainingResourceClient.Model;
using System;

namespace PostTrainingResourceClient.BusinessThread
{
    public class TThreadCheckVersion : TThreadBase
    {
        public event OnFinishEventHandler OnFinish;
        public event OnUpdateEventHandler OnUpade;

        public delegate void OnFinishEventHandler();
        public delegate void OnUpdateEventHandler(TVersionInfo verInfo);
        protected override void Execute()
        {
           
            TVersionInfo verInfo = TBusinessController.GetVersion();
            if (verInfo == null)
            {
                OnFinish();
                return;
            }
            if (verInfo.Version == null || verInfo.Version.Length == 0)
            {
                OnFinish();
                return;
            }
            
            if("1.1.0".Equals(verInfo.Version))
            {
                OnFinish();
                return;
            }
            if(OnUpade !=null)
                OnUpade(verInfo);
        }
    }
}
