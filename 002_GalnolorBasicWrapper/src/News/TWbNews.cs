/*
 * Reads and writes news records in the database. Each call takes a connection from the parameter's
 * pool, gets a driver from the parameter's factory and closes the connection before returning.
 * Writes run inside a transaction that is committed on success and rolled back when the driver
 * reports failure. Reads pass no transaction. Bad arguments store an exception in ExceptionInfo
 * and return false or null. A connection that cannot be opened returns the same values without
 * setting anything here.
 */
using System;

using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.NewsInformation;

namespace Galnolor.BasicWrapper.News
{
    public class TWbNews : TWbDatabase
    {
        private IWbNewsParameter m_Parameter;

        public TWbNews(IWbNewsParameter parameter)
            : base(parameter)
        {
            m_Parameter = parameter;
        }


        public bool Create(TBrNewsInformation info)
        {
            if (info == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }

            TCoOleDbConnection oConnection = m_Parameter.DatabasePool.CreateConnection();
            if (oConnection == null)
                return false;

            // The transaction covers only this one driver call, and a failure rolls it back before
            // the connection is closed.
            TCoOleDbTransaction oTransaction = oConnection.BeginTransaction();
            IBmNewsInformation oDbDriver = m_Parameter.NewsFactory.CreateIBmNewsInfo(oConnection, oTransaction);

            if (!oDbDriver.CreateNewsInformation(info))
            {
                oTransaction.Rollback();
                oConnection.Close();

                return false;
            }

            oTransaction.Commit();
            oConnection.Close();

            return true;
        }



        /// <summary>
        /// The id is trimmed, and an empty result stores an ArgumentException. The lookup uses a
        /// condition object with only NewsCode set and no field, order or page limits.
        /// </summary>
        public TBrNewsInformation Read(string strNewsId)
        {
            strNewsId = TCoStringAffair.TrimString(strNewsId);

            if (strNewsId.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            TCoOleDbConnection oConnection = m_Parameter.DatabasePool.CreateConnection();
            if (oConnection == null)
                return null;

            IBmNewsInformation oDbDriver = m_Parameter.NewsFactory.CreateIBmNewsInfo(oConnection, null);

            TBrNewsInformation oCondition = new TBrNewsInformation();
            oCondition.NewsCode = strNewsId;

            TBrNewsInformationSet oSet = oDbDriver.ReadNewsInformation(oCondition, null, null, null);
            // The connection is closed before the result is checked. A null or empty set gives
            // null, and otherwise only the first row is returned.
            oConnection.Close();
            if ((oSet == null) || (oSet.Count == 0))
                return null;

            return oSet[0];
        }
        public TBrNewsInformationSet Read(string[] NewsIds, TBrNewsInformationFields fields)
        {
            if (NewsIds == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }

            // Ids are regulated first. If none remain, an empty set is returned without opening a
            // connection, unlike Delete, which returns false in that case.
            string[] arrNewsIds = RegulateCodes(NewsIds);
            if (arrNewsIds.Length == 0)
                return new TBrNewsInformationSet();

            TCoOleDbConnection oConnection = m_Parameter.DatabasePool.CreateConnection();
            if (oConnection == null)
                return null;

            IBmNewsInformation oDbDriver = m_Parameter.NewsFactory.CreateIBmNewsInfo(oConnection, null);

            TBrNewsInformationSet oBrSet = oDbDriver.ReadNewsInformation(arrNewsIds, fields);
            oConnection.Close();
            return oBrSet;
        }
        /// <summary>
        /// No argument checks are made here. The condition, fields, orders and page go straight to
        /// the driver.
        /// </summary>
        public TBrNewsInformationSet Read(TBrNewsInformation info, TBrNewsInformationFields fields, TBrNewsInformationOrders orders, TCoPageObject page)
        {
            TCoOleDbConnection oConnection = m_Parameter.DatabasePool.CreateConnection();
            if (oConnection == null)
                return null;

            IBmNewsInformation oDbDriver = m_Parameter.NewsFactory.CreateIBmNewsInfo(oConnection, null);

            TBrNewsInformationSet oSet = oDbDriver.ReadNewsInformation(info, fields, orders, page);
            oConnection.Close();
            return oSet;
        }

        /// <summary>
        /// A null record stores an ArgumentNullException. Only the given fields are passed to the
        /// driver to update.
        /// </summary>
        public bool Update(TBrNewsInformation info, TBrNewsInformationFields fields)
        {
            if (info == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }

            TCoOleDbConnection oConnection = m_Parameter.DatabasePool.CreateConnection();
            if (oConnection == null)
                return false;

            TCoOleDbTransaction oTransaction = oConnection.BeginTransaction();
            IBmNewsInformation oDbDriver = m_Parameter.NewsFactory.CreateIBmNewsInfo(oConnection, oTransaction);

            if (!oDbDriver.UpdateNewsInformation(info, fields))
            {
                oTransaction.Rollback();
                oConnection.Close();

                return false;
            }

            oTransaction.Commit();
            oConnection.Close();

            return true;
        }

        public bool Delete(string strNewsId)
        {
            strNewsId = TCoStringAffair.TrimString(strNewsId);

            if (strNewsId.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }

            // The single-id form checks the trimmed id and then goes through the array form, so
            // both share one transaction path.
            return Delete(new string[] { strNewsId });
        }
        public bool Delete(string[] NewsIds)
        {
            if (NewsIds == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }

            // An array that regulates down to nothing returns false without setting ExceptionInfo.
            string[] arrNewsIds = RegulateCodes(NewsIds);
            if (arrNewsIds.Length == 0)
                return false;

            TCoOleDbConnection oConnection = m_Parameter.DatabasePool.CreateConnection();
            if (oConnection == null)
                return false;

            TCoOleDbTransaction oTransaction = oConnection.BeginTransaction();
            IBmNewsInformation oDbDriver = m_Parameter.NewsFactory.CreateIBmNewsInfo(oConnection, oTransaction);

            if (!oDbDriver.DeleteNewsInformation(arrNewsIds))
            {
                oTransaction.Rollback();
                oConnection.Close();

                return false;
            }

            oTransaction.Commit();
            oConnection.Close();

            return true;
        }
    }
}
