/*
 * Writes leveled log lines through System.Diagnostics.Debug. Initialize must run first for lines
 * to reach a file, and it adds a listener only when the configured debug value is 1.
 */
using System;
using System.IO;
using System.Diagnostics;

namespace BradaLio.Common.Log {
    public class Logger {
        private Logger(string name) {
        }

        public static void Initialize(string name) {
            if (AppConfigurationManager.GetConfiguration().GetDebug() == 1) {
                String dir = AppConfigurationManager.GetDir("logs");
                // For name "svc" and process id 1234 this gives "svc-1234-{ddMMyy}.log". The
                // braces stay in the name as a date pattern for the listener.
                string fileName = Path.Combine(dir, name + "-" + Process.GetCurrentProcess().Id + "-{ddMMyy}.log");                
                FileRollerTraceListener listener = new FileRollerTraceListener(fileName);
                // AutoFlush writes each line as soon as it is logged, so nothing is lost if the
                // process ends before Close.
                Debug.AutoFlush = true;
                Debug.Listeners.Add(listener);
            }
        }

        public static void Close() {
            Debug.Close();
        }

        public static void info(string message) {
            Debug.WriteLine("INFO " + message);
        }

        public static void warn(string message) {
            Debug.WriteLine("WARN " + message);
        }

        public static void error(string message) {
            Debug.WriteLine("ERROR " + message);
        }

        public static void error(string message, Exception ex) {
            Debug.WriteLine("ERROR " + message + ": " + ex.ToString());
        }
    }
}
