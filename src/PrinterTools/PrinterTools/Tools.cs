/*
 * Two static helpers open a print server, using the local one when no server name is given, and
 * walk one queue's jobs: one cancels each job, the other joins job names with commas. Each returns
 * false instead of throwing on any exception.
 */
using System.Printing;
using System.Runtime.InteropServices;
using System;

namespace PrinterTools {
    public class Tools {
        /// <summary>
        /// 取消指定打印机上的全部打印任务
        /// </summary>
        public static bool CancelPrintJob(string printServerName, string printerName) {
            bool returnValue = false;
            try {
                PrintServer server = string.IsNullOrEmpty(printServerName) ? new PrintServer() : new PrintServer(printServerName);
                PrintQueue queue = server.GetPrintQueue(printerName);
                foreach (PrintSystemJobInfo job in queue.GetPrintJobInfoCollection()) {
                    job.Cancel();
                }
                // Set only after the loop finishes, so a failure partway leaves earlier jobs
                // cancelled but still returns false.
                returnValue = true;
            } catch (Exception e) {
            }
            return returnValue;
        }
        /// <summary>
        /// 获取指定打印机上的全部任务名
        /// </summary>
        public static bool GetPrinterJobs(string printServerName, string printerName, [Out, MarshalAs(UnmanagedType.LPWStr)] out string result) {
            bool returnValue = false;
            // An empty queue returns true with an empty string.
            result = string.Empty;
            try {
                PrintServer server = string.IsNullOrEmpty(printServerName) ? new PrintServer() : new PrintServer(printServerName);
                PrintQueue queue = server.GetPrintQueue(printerName);
                foreach (PrintSystemJobInfo job in queue.GetPrintJobInfoCollection()) {
                    // A comma goes in only once result is non-empty, so jobs A and B give "A,B".
                    if (!string.IsNullOrEmpty(result)) {
                        result += ",";
                    }
                    result += job.Name;
                }
                returnValue = true;
            } catch (Exception e) {
            }
            return returnValue;
        }
    }
}
