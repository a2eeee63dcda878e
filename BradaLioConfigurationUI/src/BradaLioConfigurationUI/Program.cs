/*
 * Picks the application context from the first argument: "edit" runs EditContext and "email" runs
 * EmailContext. Any other value runs SaveContext with it as a file path, and no arguments start
 * the tray BackgroundContext hosting the service.
 */
using System;
using System.Windows.Forms;
using BradaLio.Common;
using BradaLio.Common.Log;
using BradaLioConfigurationUI.Contextes;

namespace BradaLioConfigurationUI
{
    static class Program
    {

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
           
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            

            if (args.Length > 0)
            {
                // The match is exact and case-sensitive, so "Edit" would be treated as a file path
                // by SaveContext.
                if (args[0].Equals("edit"))
                {
                    Application.Run(new EditContext(args));
                } else if (args[0].Equals("email"))
                {
                    Application.Run(new EmailContext(args));
                }
                else {
                    Application.Run(new SaveContext(args));
                }
                
            }
            else
            {
                Application.Run(new BackgroundContext());
            }
            
        }
    }
}
