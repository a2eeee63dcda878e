/*
 * Logs a message, with the exception when one is given, and shows the same message to the user as
 * an error notification; the private constructor keeps the class from being instantiated.
 */
using System;
using System.Windows.Forms;
using BradaLio.Common.Log;
using BradaLio.Common.Utils;

namespace BradaLio.Common
{
    public class ExceptionManager
    {
        private ExceptionManager()
        {

        }

        public static void Show(String message, Exception exception)
        {
            if(exception != null)
            {
                Logger.error(message, exception);
            } else
            {
                Logger.error(message);
            }
            Notification.Error(message);
        }
    }
}
