/*
 * Converts between counts of seconds and DateTime values, both measured from the Unix epoch
 * shifted into the machine's local time zone.
 */
using System;

namespace PostTrainingResourceClient.Common
{
    public class TTimeStampOperate
    {
        /// <summary>
        /// 将时间戳转换成为时间
        /// </summary>
        /// <param name="dTimeStamp">时间戳</param>
        /// <returns>时间</returns>
        public static DateTime ConvertToDateTime(double dTimeStamp)
        {
            DateTime dt = DateTime.MinValue;

            // The epoch is treated as UTC and shifted to local time. In a zone 8 hours ahead,
            // startTime is 08:00 on the epoch day, so a stamp of 3600 gives 09:00.
            DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));

            dt = startTime.AddSeconds(dTimeStamp);
            return dt;
        }
        /// <summary>
        /// 将时间转换成为时间戳
        /// </summary>
        /// <param name="time">时间</param>
        /// <returns>时间戳</returns>
        public static int ConvertToTimeStamp(DateTime time)
        {
            double intResult = 0;

            // Uses the same local epoch as ConvertToDateTime, so the two methods round-trip in
            // whole seconds. The int cast truncates any fractional second toward zero.
            DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1)); intResult = (time - startTime).TotalSeconds;
            return (int)intResult;
        }
    }
}
