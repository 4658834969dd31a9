/*
 * Writes timestamped log lines at three severities. The methods i, w and e all funnel into Log,
 * which prints to the console and Trace, and also sends warnings and errors to the Windows event
 * log.
 */
using System;
using System.Diagnostics;
using System.Web;

namespace TORMETO.LawOffice.Messages.Helpers
{
    public static class Logger
    {
        public static void i(string key, string message, params object[] args)
        {
            Log(LogSeverity.Information, key, message, args);
        }
        
        public static void w(string key, string message, params object[] args)
        {
            Log(LogSeverity.Warning, key, message, args);
        }
        
        public static void e(string key, string message, params object[] args)
        {
            Log(LogSeverity.Error, key, message, args);
        }

        static void Log(LogSeverity logSeverity, string key, string message, params object[] args)
        {
            // The line reads: time, severity name, key in brackets, then the message. The message
            // is treated as a format string only when args are given, so text with braces and no
            // args is written unchanged.
            string formattedMessage = string.Format("{0:yyyy-MM-dd HH:mm:ss} :: {1} - [{2}] {3}", DateTime.Now, logSeverity, key, (args != null && args.Length > 0) ? string.Format(message, args) : message);
            Console.WriteLine(formattedMessage);
            Trace.WriteLine(formattedMessage);

            // Any exception from the event log write is swallowed, so the console and Trace output
            // still stands. Information entries skip this step.
            try
            {
				// para log internal service
				switch (logSeverity) {
				case LogSeverity.Warning:
					EventLog.WriteEntry ("LawOffice", formattedMessage, EventLogEntryType.Warning);
                    break;
				case LogSeverity.Error:
					EventLog.WriteEntry ("LawOffice", formattedMessage, EventLogEntryType.Error);
					break;
				}
            }
            catch { }
        }
        
        enum LogSeverity {
            Information,
            Warning,
            Error
        }
    }
}
