/*
 * Downloads a remote file into a local file using the stored user name and password, and reports
 * its progress through a BackgroundWorker. When progress is requested, a HEAD request first
 * reports the Content-Length tagged FileHossz. The body is then copied in 1 KB chunks, and each
 * running total is reported tagged LetoltottAdat. An exception is logged and reported as Hiba with
 * value 0. The method returns the number of bytes written, or 0 when cancelled.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Net;
using System.Reflection;

namespace Ber
{
  class Letoltes
  {
    public Letoltes(string felhnev, string jelszo)
    {
      Felhnev = felhnev;
      Jelszo = jelszo;
    }

    /// <summary>
    /// Passed as the userState of ReportProgress, so the ProgressChanged handler can tell whether
    /// the progress value is the total length, the bytes so far or an error marker.
    /// </summary>
    public enum ProgressTipus { FileHossz, LetoltottAdat, Hiba };

    private string Felhnev;
    private string Jelszo;

    public int Letolt(string remoteFilename, string localFilename, BackgroundWorker backgroundWorker, bool riportProgress)
    {
      int osszegzettHossz = 0;
      Stream inStream = null;
      Stream outStream = null;
      WebResponse response = null;
      try
      {
        //lekerjuk a file hosszat
        if (riportProgress)
        {
          WebRequest fileHosszReq = WebRequest.Create(remoteFilename);
          fileHosszReq.Credentials = new NetworkCredential(Felhnev, Jelszo);
          // HEAD returns only headers, so the length is known before the body is fetched; if
          // Content-Length is missing or does not parse as an int, no FileHossz report is sent.
          fileHosszReq.Method = WebRequestMethods.Http.Head;
          using (WebResponse fileHosszResponse = fileHosszReq.GetResponse())
          {
            int hossz;
            if (Int32.TryParse(fileHosszResponse.Headers.Get("Content-Length"), out hossz))
            {
              backgroundWorker.ReportProgress(hossz, ProgressTipus.FileHossz);
            }
          }
        }

        WebRequest req = WebRequest.Create(remoteFilename);
        req.Credentials = new NetworkCredential(Felhnev, Jelszo);
        response = req.GetResponse();
        inStream = response.GetResponseStream();
        outStream = System.IO.File.Create(localFilename);

        byte[] buffer = new byte[1024];
        int count;
        do
        {
          // Checked before every chunk; the early return still runs the finally block, which
          // closes the streams.
          if (backgroundWorker.CancellationPending)
          {
            return 0;
          }
          // Read may return fewer than 1024 bytes, so only count bytes are written; e.g. reads of
          // 1024, 1024, 452, 0 report 1024, 2048, 2500, 2500, and the 0 ends the loop.
          count = inStream.Read(buffer, 0, buffer.Length);
          outStream.Write(buffer, 0, count);
          osszegzettHossz += count;
          if (riportProgress)
          {
            backgroundWorker.ReportProgress(osszegzettHossz, ProgressTipus.LetoltottAdat);
          }
        } while (count > 0);
      }
      catch (Exception e)
      {
        // The method then returns the bytes written before the failure.
        log.Error(e);
        backgroundWorker.ReportProgress(0, ProgressTipus.Hiba);
      }
      finally
      {
        // Runs on success, cancel or exception; the null checks cover a failure before each object
        // was opened.
        if (response != null)
          response.Close();
        if (inStream != null)
          inStream.Close();
        if (outStream != null)
          outStream.Close();
      }

      return osszegzettHossz;
    }

    private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
  }
}
