/*
 * Prints the named printer's job list, then whether cancelling its jobs succeeded.
 */
#:project ../src/PrinterTools/PrinterTools
using PrinterTools;

Tools.GetPrinterJobs(args[0], args[1], out string jobs);
Console.WriteLine(jobs);
Console.WriteLine(Tools.CancelPrintJob(args[0], args[1]));
