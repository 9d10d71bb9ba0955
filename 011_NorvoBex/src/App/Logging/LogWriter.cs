/*
 * Implements the signer's overridable members, mainly by returning or logging fixed text fetched
 * by number from StringTable.StringTable.AxCC7KspBA. Log output goes to a shared multicast
 * delegate that callers attach to with AddLogHandler and detach from with RemoveLogHandler. Both
 * of those update the delegate without locks, so handlers can be added or removed from any thread.
 * DataVerifyOnServer writes its arguments to that log. The EpClient members build page text line
 * by line.
 */
using System;
using System.Text;
using App.Reporting;

namespace App.Logging
{
    internal partial class LogWriter: ComCertificateSigner
    {
        public enum LogLevel { Info, Error }
        public delegate void LogHandler(LogLevel loglevel, string info);
        /// <summary>
        /// Holds every registered handler as one multicast delegate, and is null when none is
        /// registered. It is only ever replaced whole, never changed in place.
        /// </summary>
        private LogHandler logHandler;

        /// <summary>
        /// Compare-and-swap loop: it combines the snapshot with handler, and CompareExchange
        /// installs the result only if the field still equals that snapshot. If another thread
        /// changed the field first, the returned newer value becomes the next snapshot and the loop
        /// retries, so no concurrent addition is lost. Adding the same handler twice registers it
        /// twice.
        /// </summary>
        public void AddLogHandler(LogHandler handler)
        {
            LogHandler current = logHandler;
            LogHandler previous;
            do
            {
                previous = current;
                LogHandler combined = (LogHandler) Delegate.Combine(previous, handler);
                current = System.Threading.Interlocked.CompareExchange(ref logHandler, combined, previous);
            }
            while (current != previous);
        }

        /// <summary>
        /// Uses the same retry loop as AddLogHandler, but with Delegate.Remove, which drops the
        /// last matching occurrence. Removing a handler that isn't registered leaves the field
        /// unchanged and exits after one pass. Removing the only handler sets the field back to
        /// null.
        /// </summary>
        public void RemoveLogHandler(LogHandler handler)
        {
            LogHandler current = logHandler;
            LogHandler previous;
            do
            {
                previous = current;
                LogHandler remaining = (LogHandler) Delegate.Remove(previous, handler);
                current = System.Threading.Interlocked.CompareExchange(ref logHandler, remaining, previous);
            }
            while (current != previous);
        }

        /// <summary>
        /// Invokes the handlers in the order they were registered and does nothing when none are
        /// attached. If a handler throws, the exception reaches the caller and later handlers are
        /// skipped.
        /// </summary>
        private void WriteLog(LogLevel loglevel, string logInfo)
        {
            if(logHandler!=null) logHandler(loglevel, logInfo);
        }

        public override string DataVerifyOnServer(string dataUnsign, string dataSign, string clientSignCert)
        {
            // Zero converts to the first enum member, so this entry is logged at Info level.
            LogLevel loglevel = 0;
            WriteLog(loglevel,
                       StringTable.StringTable.AxCC7KspBA(771518) + dataUnsign + StringTable.StringTable.AxCC7KspBA(771550) +
                       dataSign + StringTable.StringTable.AxCC7KspBA(771566) + clientSignCert);
            // The result is a fixed table entry that does not depend on any of the three
            // arguments.
            return StringTable.StringTable.AxCC7KspBA(4034);
        }

        /// <summary>
        /// Builds the text with AppendLine, so each entry ends with a newline.
        /// </summary>
        public override StringBuilder EpClientJS()
        {
            StringBuilder pagestr = new StringBuilder();
            // Each branch appends 21 lines. Both share the same first three and last three
            // entries, plus several entries in the middle, so a change to a shared line must be
            // made in both branches.
            if(UseCustomLayOut)
            {
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(763728));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(270916));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(763816));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(764170));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(764482));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(764786));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(765012));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(765240));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(394292));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(765504));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(765754));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(766054));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(766340));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(766650));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(766986));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(767422));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(767892));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(771582));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(61828));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(768524));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(772008));
            }
            else
            {
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(763728));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(270916));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(763816));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(768708));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(769098));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(769480));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(769798));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(770122));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(207356));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(485394));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(770480));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(766054));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(770860));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(766650));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(766986));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(767422));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(767892));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(772490));

                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(61828));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(768524));
                pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(772008));
            }
            return pagestr;
        }

        /// <summary>
        /// Appends four fixed lines and reads no state.
        /// </summary>
        public override StringBuilder EpClientObj()
        {
            StringBuilder pagestr = new StringBuilder();
            pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(771316));
            pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(67060));
            pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(170770));
            pagestr.AppendLine(StringTable.StringTable.AxCC7KspBA(280562));

            return pagestr;
        }

        /// <summary>
        /// Gives callers a new, empty builder, so the result is never null but has no content.
        /// </summary>
        public override StringBuilder EpClientJS4JS()
        {
            StringBuilder pagestr = new StringBuilder();
            return pagestr;
        }

        public override string EpClientAxdName()
        {
            return "";
        }

        /// <summary>
        /// Returns a fixed table entry.
        /// </summary>
        public override string ZhengShuType()
        {
            return StringTable.StringTable.AxCC7KspBA(20550);
        }
    }
}
