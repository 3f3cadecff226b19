// Stand-in for the Windows print spooler (System.Printing): a print server is a folder,
// each printer a sub-folder of it and each queued job a file in that.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Printing {
    public class PrintServer(string path) {
        /// <summary>
        /// Unlike the local print server in System.Printing, this is folder spool.
        /// </summary>
        public PrintServer() : this("spool") {
        }
        public PrintQueue GetPrintQueue(string printerName) {
            string folder = Path.Combine(path, printerName);
            if (!Directory.Exists(folder)) {
                throw new DirectoryNotFoundException(folder);
            }
            return new PrintQueue(folder);
        }
    }
    public class PrintQueue(string path) {
        public IEnumerable<PrintSystemJobInfo> GetPrintJobInfoCollection() {
            return Directory.GetFiles(path).Order(StringComparer.Ordinal).Select(f => new PrintSystemJobInfo(f));
        }
    }
    public class PrintSystemJobInfo(string path) {
        public string Name => Path.GetFileName(path);
        public void Cancel() {
            File.Delete(path);
        }
    }
}
