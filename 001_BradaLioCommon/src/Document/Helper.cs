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
            // The literal "00" follows the "zz" hour offset. For example, UTC+2 gives "+0200".
            return date.ToString("yyyy-MM-dd HH:mm:ss.fff zz00");
        }
    }
}
