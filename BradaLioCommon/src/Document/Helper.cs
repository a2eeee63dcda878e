using System;

namespace BradaLio.Common.Document
{
    class Helper
    {
        public static String parseDate(DateTime date)
        {
            // MinValue stands for "no date" and is sent as null.
            if(date == DateTime.MinValue)
            {
                return null;
            }
            // The offset is sent without its colon. For example, UTC+2 gives "+0200" and UTC+5:30
            // gives "+0530".
            return date.ToString("yyyy-MM-dd HH:mm:ss.fff ") + date.ToString("zzz").Replace(":", "");
        }
    }
}
