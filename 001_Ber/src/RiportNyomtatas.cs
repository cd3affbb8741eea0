/*
 * Builds a local report from an embedded definition and either renders it to a file or stream or
 * sends it to a printer. The constructor attaches the main report's data sources, loads its
 * definition and parameters, and optionally loads a subreport called "alriport". The subreport's
 * data is handed over only when the report engine asks for it during processing. It ends by
 * creating reportPrintDocument, which Print needs for printer output. Print picks the output
 * format from tipus and reports any failure in a message box instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;
using log4net;
using System.Reflection;
using System.IO;

using Microsoft.Reporting.WinForms;

using ClassExtensions;
using System.Data.SqlClient;

namespace Ber
{
    public class RiportNyomtatas
    {
        /// <summary>
        /// Null when no subreport is used. The subreport handler and loader check for this.
        /// </summary>
        RiportAlap AlRiport;
        LocalReport localReport;
        


        public RiportNyomtatas(RiportAlap foRiport,RiportAlap alRiport=null)
        { 
            localReport = new LocalReport();
            AlRiport = alRiport;            


            localReport.EnableHyperlinks = true; 
            localReport.EnableExternalImages = true;
            

            //Főriport adatok
            foreach (ReportDataSource RepDataSource in foRiport.AdatForras())
                localReport.DataSources.Add(RepDataSource);
                        
            
            //Főriport definició
            System.IO.Stream resource = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ber.Riportok.Definiciok."+foRiport.RiportDefinicioNev());                                                
            // The definition is read from a manifest resource whose name is
            // "Ber.Riportok.Definiciok." followed by the report's own definition name.
            StreamReader stmRdr = new StreamReader(resource);
            {
                localReport.LoadReportDefinition(stmRdr);

                try
                {
                    // A parameter failure is only logged, and the report is still loaded and
                    // printed without those parameters.
                    localReport.SetParameters(foRiport.Parameterek());
                }
                catch (Exception e)
                {
                    log.Error(e);
                }

                if (AlRiport != null)
                {                    
                    // The engine calls this handler each time it processes a subreport.
                    localReport.SubreportProcessing += 
                           new SubreportProcessingEventHandler(SubreportProcessingEventHandler);
              
                    
                    // Alriport definició
                    Stream resourceAlRiport = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ber.Riportok.Definiciok." + AlRiport.RiportDefinicioNev());
                    StreamReader stmRdrAlRiport = new StreamReader(resourceAlRiport);
                    // "alriport" must match the subreport name used inside the main definition for
                    // the engine to find it.
                    localReport.LoadSubreportDefinition("alriport", stmRdrAlRiport);
                    
                    
                }

                localReport.Refresh();
                // Built after all definitions are loaded, so it prints the fully configured
                // report.
                reportPrintDocument = new ReportPrintDocument(localReport);
                    
              }            
        
        }

        // Route the subreport request to a handler that supplies the appropriate data
        private void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e)
        {            

            // Every subreport request receives the same AlRiport data sources, whichever subreport
            // instance asked.
            if (AlRiport != null)
            {
                foreach (ReportDataSource RepDataSource in AlRiport.AdatForras())
                    e.DataSources.Add(RepDataSource);
            }
        }

        /// <summary>
        /// Set only by the constructor and used by the printer branch of Print.
        /// </summary>
        public ReportPrintDocument reportPrintDocument;


        /// <summary>
        /// Returns a stream only for PDF output with PDFStreamKimenet set, and null in every other
        /// case, including errors. The returned MemoryStream's position is left at the end after
        /// the write, so a reader has to seek to 0 first.
        /// </summary>
        public Stream Print(short peladny, NyomtatasBeallitasForm.KimenetTipus tipus =  NyomtatasBeallitasForm.KimenetTipus.Nyomtatas, string FileNev ="",bool PDFStreamKimenet=false, System.Drawing.Printing.PrinterSettings printerSettings = null,  int XOffset=0, int YOffset=0 )
        {
            
            MemoryStream r = null;
            try
            {
                // The target folder is created only when a file name is given, because an empty
                // name means no file output.
                if (FileNev != "" && !Directory.Exists(PathEx.GetDirectoryNameEx(FileNev)))
                {
                    Directory.CreateDirectory(PathEx.GetDirectoryNameEx(FileNev));
                }

              


                if (tipus == NyomtatasBeallitasForm.KimenetTipus.PDF)
                {
                    Byte[] bytes = localReport.Render("PDF");

                    if (PDFStreamKimenet)
                    {
                        r = new MemoryStream();
                        r.Write(bytes, 0, bytes.Length);
                    }
                    else
                    {
                        using (MemoryStream ms = new MemoryStream())
                        {
                            ms.Write(bytes, 0, bytes.Length);
                            // The single rendered PDF is passed to PDFManager.Osszefuz together
                            // with FileNev. The memory stream is disposed once that call returns.
                            PDFManager.Osszefuz(new List<Stream>() { ms }, FileNev, "");
                        }
                    }

                }
                else if (tipus == NyomtatasBeallitasForm.KimenetTipus.EXCEL)
                {
                    Byte[] bytes = localReport.Render("Excel");
                    // FileMode.Create overwrites an existing file of the same name.
                    using (FileStream fs = new FileStream(FileNev, FileMode.Create))
                    {
                        fs.Write(bytes, 0, bytes.Length);
                    }

                }
                else if (tipus == NyomtatasBeallitasForm.KimenetTipus.WORD)
                {
                    Byte[] bytes = localReport.Render("Word");
                    using (FileStream fs = new FileStream(FileNev, FileMode.Create))
                    {
                        fs.Write(bytes, 0, bytes.Length);
                    }


                }
                else
                {

                    // Explicit printer settings replace the document's settings entirely, so
                    // peladny is then ignored and the copy count comes from those settings.
                    if (printerSettings != null)
                    {
                        reportPrintDocument.PrinterSettings = printerSettings;
                    }
                    else
                    {
                        reportPrintDocument.PrinterSettings.Copies = peladny;
                    }

                    // The X and Y offsets are applied to the document before printing.
                    reportPrintDocument.BeforePrint(reportPrintDocument, XOffset, YOffset);

                    reportPrintDocument.Print();
                }
            }
            catch (Exception e)
            {
                // Any rendering, file or printing error ends here and is shown to the user, and
                // the method then returns r, which may be null.
                global::Ber.MsgBox.Hiba("Hiba a nyomtatandó állomány összeállítása közben!", e);
            }

            return r;
        }

        

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        
    }

}
