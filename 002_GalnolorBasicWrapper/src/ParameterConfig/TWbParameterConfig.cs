/*
 * Reads and saves runtime parameters, each a type paired with a text value, through a pooled
 * connection and a data-access object from the parameter's factory. Lookups go through the private
 * Read, which passes a filter record (or null for all parameters) and closes the connection
 * afterward. A single value is saved by wrapping it in a one-item set. Each item in a set is
 * updated inside one transaction, which is committed only if every update succeeds. Invalid input
 * is recorded in ExceptionInfo and reported as false or null.
 */
using Galnolor.EpsInterface.ParameterConfig;
using Galnolor.CoDatabase;
using Galnolor.CoCommon.ForAffair;
using Galnolor.EpsInterface.Wrapper;

namespace Galnolor.BasicWrapper.ParameterConfig
{
    public class TWbParameterConfig : TWbDatabase
    {
        public TWbParameterConfig(IWbBusinessParameter parameter)
            : base(parameter) { }

        /// <summary> 查询系统运行时参数。 </summary>
        private TBrParameterConfigSet Read(TBrParameterConfig info)
        {
            TCoOleDbConnection conn = Parameter.DatabasePool.CreateConnection();
            if (conn == null) return null;

            IBmParameterConfig dal = Parameter.InstanceFactory.CreateIBmParameterConfig(conn,null);
            // ReadRuntime receives the filter record as the caller built it; a null filter comes
            // only from the parameterless Read.
            TBrParameterConfigSet infos = dal.ReadRuntime(info);

            conn.Close();
            return infos;
        }

        /// <summary> 保存系统运行时参数。 </summary>
        public bool Save(CoEnumerateInteger RuntimeType, string strRuntimeText)
        {
            strRuntimeText = TCoStringAffair.TrimString(strRuntimeText);
            // An Unknown type and a text that is empty after trimming are both rejected, so an
            // empty value cannot be saved through this overload.
            if (RuntimeType == CoEnumerateInteger.Unknown || strRuntimeText.Length == 0) 
            { ExceptionInfo = new System.ArgumentNullException(); return false; }
            
            TBrParameterConfig config = new TBrParameterConfig();
            config.RuntimeType = RuntimeType;
            config.RuntimeText = strRuntimeText;

            TBrParameterConfigSet Configs = new TBrParameterConfigSet();
            Configs.Add(config);

            return Save(Configs);
        }

        /// <summary> 保存系统运行时参数。 </summary>
        public bool Save(TBrParameterConfigSet infos)
        {
            if (infos == null)
            { ExceptionInfo = new System.ArgumentNullException(); return false; }

            TCoOleDbConnection conn = Parameter.DatabasePool.CreateConnection();
            if (conn == null) return false;
            TCoOleDbTransaction trans = conn.BeginTransaction();
            IBmParameterConfig dal = Parameter.InstanceFactory.CreateIBmParameterConfig(conn, trans);

            // An empty set runs no updates, commits the empty transaction and returns true.
            for (int i = 0; i < infos.Count; i++)
            {
                if (dal.UpdateRuntime(infos[i]) == false) { trans.Rollback(); conn.Close(); return false; }
            }
            trans.Commit(); conn.Close();

            return true;
        }

        /// <summary> 查询系统运行时参数。 </summary>
        public string Read(CoEnumerateInteger RuntimeType)
        {
            if (RuntimeType == CoEnumerateInteger.Unknown)
            { ExceptionInfo = new System.ArgumentNullException(); return null; }
            TBrParameterConfig info = new TBrParameterConfig();
            info.RuntimeType = RuntimeType;
            TBrParameterConfigSet Configs = Read(info);
            if (Configs == null || Configs.Count == 0) return null;
            // If several rows match, only the first one's text is returned. Null covers both no
            // match and a failed read.
            return Configs[0].RuntimeText;
        }

        /// <summary> 查询系统运行时参数。 </summary>
        public TBrParameterConfigSet Read()
        {
            // The typed local selects the private Read(TBrParameterConfig) among the one-argument
            // overloads.
            TBrParameterConfig info = null;
            return Read(info);
        }
    }
}
