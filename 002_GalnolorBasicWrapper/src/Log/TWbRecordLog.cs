/*
 * Writes application log messages through log4net at four levels: debug, warn, error and info.
 * Each static Record method fetches a logger named after TWbRecordLog from TWbLogFactory and hands
 * the message to a TWbLogFile, which forwards it to the matching ILog call. Overloads that take
 * only an Exception log its Message followed directly by its StackTrace as one string. Overloads
 * that take text plus an Exception pass the exception to log4net as a separate argument. No state
 * is kept between calls, and where entries end up depends entirely on the log4net configuration
 * for that logger.
 */
using System;
using log4net;
using log4net.Config;

namespace Galnolor.BasicWrapper.Log
{
    public class TWbRecordLog
    {
        /// <summary>
        /// Thin wrapper over a log4net ILog; each method forwards its arguments unchanged to the
        /// ILog method of the same level, so level filtering is left to log4net.
        /// </summary>
        public class TWbLogFile
        {
            private ILog logger;

            public TWbLogFile(ILog log)
            {
                logger = log;
            }

            public void Debug(object message)
            {
                logger.Debug(message);
            }

            public void Debug(object message, Exception e)
            {
                logger.Debug(message, e);
            }

            /// <summary>
            /// Warming maps to log4net's Warn level, and both Warming overloads follow the same
            /// forwarding pattern.
            /// </summary>
            public void Warming(object message)
            {
                logger.Warn(message);
            }

            public void Warming(object message, Exception e)
            {
                logger.Warn(message, e);
            }

            public void Error(object message)
            {
                logger.Error(message);
            }

            public void Error(object message, Exception e)
            {
                logger.Error(message, e);
            }

            public void Info(object message)
            {
                logger.Info(message);
            }

            public void Info(object message, Exception e)
            {
                logger.Info(message, e);
            }
        }

        /// <summary>
        /// Creates a fresh TWbLogFile on every call around the logger LogManager returns; log4net
        /// hands back the same logger for the same name, so the wrappers differ but the underlying
        /// logger is shared.
        /// </summary>
        public class TWbLogFactory
        {
            static TWbLogFactory()
            {
            }

            /// <summary>
            /// The Type overload names the logger after the type's full name, so it reaches the
            /// same logger as the string overload given that name.
            /// </summary>
            public static TWbLogFile GetLogger(Type type)
            {
                return new TWbLogFile(LogManager.GetLogger(type));
            }

            public static TWbLogFile GetLogger(string str)
            {
                return new TWbLogFile(LogManager.GetLogger(str));
            }
        }

        /// <summary>
        /// Record Exception
        /// </summary>
        /// <param name="e">Exception</param>
        public static void RecordException(Exception e)
        {
            // The exception is written as Message and StackTrace joined with no separator, so the
            // trace starts on the same line as the message; a null e throws before anything is
            // logged.
            TWbLogFile slogger1 = TWbLogFactory.GetLogger(typeof(TWbRecordLog));
            slogger1.Error(e.Message + e.StackTrace);
        }

        /// <summary>
        /// Record Exception
        /// </summary>
        /// <param name="strErrorInfo">Error Information</param>
        public static void RecordException(string strErrorInfo)
        {
            TWbLogFile slogger1 = TWbLogFactory.GetLogger(typeof(TWbRecordLog));
            slogger1.Error(strErrorInfo);
        }

        /// <summary>
        /// Record Exception
        /// </summary>
        /// <param name="strErrorInfo">Error Information</param>
        /// <param name="e">Exception</param>
        public static void RecordException(string strErrorInfo, Exception e)
        {
            // Here the exception goes to log4net as its own argument, so the configured layout
            // decides how it is rendered instead of receiving the concatenated text.
            TWbLogFile slogger1 = TWbLogFactory.GetLogger(typeof(TWbRecordLog));
            slogger1.Error(strErrorInfo, e);
        }

        /// <summary>
        /// Record warming information
        /// </summary>
        /// <param name="strInfo">warming information</param>
        public static void RecordWarming(string strInfo)
        {
            // Warnings go through the wrapper's Warming method, which logs at log4net's Warn
            // level.
            TWbLogFile slogger1 = TWbLogFactory.GetLogger(typeof(TWbRecordLog));
            slogger1.Warming(strInfo);
        }

        /// <summary>
        /// Record warming information
        /// </summary>
        /// <param name="e">warming information</param>
        public static void RecordWarming(Exception e)
        {
            TWbLogFile slogger1 = TWbLogFactory.GetLogger(typeof(TWbRecordLog));
            slogger1.Warming(e.Message + e.StackTrace);
        }

        /// <summary>
        /// Record warming information
        /// </summary>
        /// <param name="strWarmingInfo">warming information</param>
        /// <param name="e">Exception</param>
        public static void RecordWarming(string strWarmingInfo, Exception e)
        {
            TWbLogFile slogger1 = TWbLogFactory.GetLogger(typeof(TWbRecordLog));
            slogger1.Warming(strWarmingInfo, e);
        }

        /// <summary>
        /// Record Debug information
        /// </summary>
        /// <param name="strDebugInfo">Debug information</param>
        public static void RecordDebug(string strDebugInfo)
        {
            TWbLogFile slogger1 = TWbLogFactory.GetLogger(typeof(TWbRecordLog));
            slogger1.Debug(strDebugInfo);
        }

        /// <summary>
        /// Record Debug information
        /// </summary>
        /// <param name="e">Debug information</param>
        public static void RecordDebug(Exception e)
        {
            // Uses the same Message-plus-StackTrace concatenation as RecordException(Exception),
            // but at Debug level, so the entry is dropped when the logger's level is above Debug.
            TWbLogFile slogger1 = TWbLogFactory.GetLogger(typeof(TWbRecordLog));
            slogger1.Debug(e.Message + e.StackTrace);
        }

        /// <summary>
        /// Record Debug information
        /// </summary>
        /// <param name="strDebugInfo">Debug information</param>
        /// <param name="e">Exception</param>
        public static void RecordDebug(string strDebugInfo, Exception e)
        {
            TWbLogFile slogger1 = TWbLogFactory.GetLogger(typeof(TWbRecordLog));
            slogger1.Debug(strDebugInfo, e);
        }

        /// <summary>
        /// Record information
        /// </summary>
        /// <param name="strInfo">information Information</param>
        public static void RecordInfo(string strInfo)
        {
            TWbLogFile slogger1 = TWbLogFactory.GetLogger(typeof(TWbRecordLog));
            slogger1.Info(strInfo);
        }

        /// <summary>
        /// Record information
        /// </summary>
        /// <param name="e">information Information</param>
        public static void RecordInfo(Exception e)
        {
            // Logged at Info level with the same concatenated text; the two-argument overload
            // below keeps the exception separate instead.
            TWbLogFile slogger1 = TWbLogFactory.GetLogger(typeof(TWbRecordLog));
            slogger1.Info(e.Message + e.StackTrace);
        }

        /// <summary>
        /// Record information
        /// </summary>
        /// <param name="strInfo">information</param>
        /// <param name="e">Exception</param>
        public static void RecordInfo(string strInfo, Exception e)
        {
            TWbLogFile slogger1 = TWbLogFactory.GetLogger(typeof(TWbRecordLog));
            slogger1.Info(strInfo, e);
        }
    }
}
