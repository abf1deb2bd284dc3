/*
 * Formats a DateTime as zero-padded Persian-calendar date text, 24-hour time text or a month-name
 * label built with Sqlcls.Mah, and swaps Arabic kaf and yeh for their Persian forms.
 */
using System;
using System.Globalization;

namespace NorteRel.Classes
{
    public static class ExtensonMethods
    {

        public static string ToCorrectShamsi(this DateTime nowTime)
        {
            PersianCalendar pc = new PersianCalendar();
            // Day and month are padded to two digits, giving year/MM/dd.
            string day = pc.GetDayOfMonth(nowTime).ToString();
            if (pc.GetDayOfMonth(nowTime) < 10)
                day = "0" + day;
            string month = pc.GetMonth(nowTime).ToString();
            if (pc.GetMonth(nowTime) < 10)
                month = "0" + month;
            string shamsi = pc.GetYear(nowTime) + "/" + month + "/" + day;
            return shamsi;
        }

        public static string ToCorrectTime(this DateTime nowTime, bool hasSec)
        {

            string hour;

            // With hasSec, 9:05:07 gives "09:05:07"; without it, "09:05".
            hour = nowTime.ToString("HH");

            string min = nowTime.Minute.ToString("D2");

            if (hasSec)
            {
                string sec = nowTime.Second.ToString();
                if (nowTime.Second < 10)
                    sec = "0" + sec;
                return hour + ":" + min + ":" + sec;
            }
            else
            {
                return hour + ":" + min;
            }
        }

        public static string PersianMonth(this DateTime nowTime)
        {
            // Builds a whole Sqlcls, with its connections and SOAP client, only to call Mah.
            Sqlcls cl = new Sqlcls();
            PersianCalendar pc = new PersianCalendar();
            string curMonthAlpha = cl.Mah(pc.GetMonth(nowTime));
            return string.Format("{0}-{1}", curMonthAlpha, pc.GetYear(nowTime));
        }

        public static string RepairStringToDefault(this string s)
        {
            // Inverse of Sqlcls.RepairString.
            s = s.Replace("ك", "ک");
            s = s.Replace("ي", "ی");
            return s;
        }
    }
}
