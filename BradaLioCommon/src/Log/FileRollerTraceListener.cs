using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;

namespace BradaLio.Common.Log
{
    /// <summary>
    /// Trace listener that writes to a rolling log file and prefixes each entry with a timestamp
    /// and the calling class and method.
    /// </summary>
    public sealed class FileRollerTraceListener : TextWriterTraceListener
    {
        public FileRollerTraceListener(string fileName)
            : base(new StreamWriter(FileRoller.ResolveOrCreateRollingFile(fileName), true))
        {
        }

        public override void Write(String x)
        {
            base.Write(String.Format("{0:r} {1} - {2}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss,fff"), GetClassAndMethodName(), x));
        }

        public override void WriteLine(String x)
        {
            base.WriteLine(String.Format("{0:r} {1} - {2}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss,fff"), GetClassAndMethodName(), x));
        }

	    public string GetClassAndMethodName()
	    {
		    var stackTrace = new StackTrace();
		    // Frame 4 skips this method, Write or WriteLine, and the Debug dispatch frames; a call
		    // through Logger has one frame more. Calling these overrides along another path will
		    // name the wrong caller.
		    var frame = stackTrace.GetFrame(4).GetMethod().ReflectedType == typeof(Logger) ? 5 : 4;
		    var type = stackTrace.GetFrame(frame).GetMethod().ReflectedType.FullName;
		    var method = stackTrace.GetFrame(frame).GetMethod().Name;
		    return type+"."+method;
	    }
    }
}
