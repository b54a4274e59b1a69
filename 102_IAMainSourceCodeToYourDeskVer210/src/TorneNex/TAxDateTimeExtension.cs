/*
 * Extension method that lets a DateTime call TAxUtility.GetADDateTime directly and returns its
 * long result unchanged.
 */
using System;

namespace TorneNex
{
    /// <summary>
    /// 日期的擴充方法 (DateTime.Today.GetADDateTime() = 西元 yyyyMMdd)
    /// </summary>
    public static class TAxDateTimeExtension
    {
        public static long GetADDateTime(this DateTime dateTime)
        {
            return TAxUtility.GetADDateTime(dateTime);
        }
    }
}
