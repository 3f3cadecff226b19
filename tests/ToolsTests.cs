/*
 * Builds empty job files in a fresh temporary folder, runs three checks on listing, cancelling and
 * an unknown printer, and exits nonzero on any failure.
 */
#:project ../src/PrinterTools/PrinterTools
using PrinterTools;

int passed = 0, failed = 0;
void Check(string name, bool ok) {
    if (ok) {
        passed++;
    } else {
        failed++;
        Console.WriteLine("FAIL " + name);
    }
}
Directory.SetCurrentDirectory(Directory.CreateTempSubdirectory().FullName);
Directory.CreateDirectory("spool/P1");
Directory.CreateDirectory("server/P2");
foreach (string job in new[] { "spool/P1/b.pdf", "spool/P1/a.txt", "server/P2/x.ps", "server/P2/y.ps" }) {
    File.Create(job).Dispose();
}

// Jobs are created b before a, so this expects sorted, comma-joined names; an empty server name is
// expected to reach the default spool folder.
Check("GetPrinterJobs lists the local queue in order", Tools.GetPrinterJobs("", "P1", out string jobs) && jobs == "a.txt,b.pdf");
Check("CancelPrintJob removes every job", Tools.CancelPrintJob("server", "P2") && Directory.GetFiles("server/P2").Length == 0);
// Expects the out value to be an empty string, not null, when the printer is unknown.
Check("unknown printer fails", !Tools.CancelPrintJob("", "P9") && !Tools.GetPrinterJobs("", "P9", out string none) && none == "");

Console.WriteLine($"{passed} passed, {failed} failed");
return failed == 0 ? 0 : 1;
