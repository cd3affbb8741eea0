/*
 * Checks for, downloads and starts installing program updates, and fetches licence changes and
 * central bank base rates along the way. Indit looks at the data file fr.dat. If the file is
 * larger than 100 bytes, it offers to install the package held there. Otherwise it starts the main
 * form's shared background worker, whose DoWork, ProgressChanged and RunWorkerCompleted handlers
 * are these methods. The worker runs twice. The first pass downloads the version text into fr.dat.
 * If that version is newer, the completion handler clears verizoLekerdezes and reruns the worker,
 * which downloads the package into the same fr.dat. FrissitesTelepitese hands that file to an
 * external updater and exits the application.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using WCFServiceFS;

namespace Ber
{
	class Frissites
	{
		private const string Felhnev = "<username>";
		private const string Jelszo = "<password>";

		private const string VerizoFileUrl = "http://updates.example/Berprogram2015/Release/verzio.dat";
		private const string FrissitoFileUrl = "http://updates.example/Berprogram2015/Release/Ber2015_[V].zip";

		private const string ServiceUrl = "http://service.example/ServiceFS.svc";

		private const string frissitoProgram = "frissit.exe";

		/// <summary>
		/// Selects which pass the shared worker performs. While it is true, DoWork checks the
		/// version. Once RunWorkerCompleted sets it false, DoWork downloads the package. Nothing in
		/// this class sets it back to true.
		/// </summary>
		bool verizoLekerdezes = true;

		/// <summary>
		/// Written by DoWork on the worker thread under syncLock and set back to null by Indit. It
		/// stays null if the service call fails.
		/// </summary>
		public JegybankiAlapkamat[] Kamatok = null;


		private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
	

		/// <summary>
		/// Runs on the UI thread. Any exception, including a missing fr.dat, ends in the catch,
		/// which logs it and shows the error text.
		/// </summary>
		public void Indit()
		{
			try
			{
				
				// Demo installations never check for or install updates.
				if (Globalis.Tulajdonos.Demo)
				{
					return;
				}
				Kamatok = null;
				long ff = 0;
				using (StreamReader sw = new StreamReader(Allando.AdatKonyvtar + "fr.dat"))
				{
					ff = sw.BaseStream.Length;
				}
				// fr.dat holds either the short version text or a whole downloaded package, so a
				// length over 100 bytes is taken to mean a package is waiting.
				if (ff > 100)
				{
					MsgBoxDialogResult vv = MsgBox.Show("Új frissítés áll rendelkezésre, kívánja most telepíteni?", "Frissítés", MsgButtons.Custom3Buttons, MsgBoxIcon.Information, MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "Igen", "Nem", "Törlöm");
					if (vv == MsgBoxDialogResult.CustomButton1)
					{

						FrissitesTelepitese();

					}else if(vv== MsgBoxDialogResult.CustomButton3)
					{  //törlés
						// Truncating fr.dat discards the waiting package, and a new version check
						// starts at once.
						using (StreamWriter sw = new StreamWriter(Allando.AdatKonyvtar + "fr.dat", false))
						{
							sw.Close();
						}
						Program.foForm.backgroundWorker.RunWorkerAsync();
					}
					else
					{
						// Answering "Nem" keeps the package, so the same question comes back on
						// the next call.
						Program.foForm.frissitesLabel.Text = "Ön nem a legfrissebb program verziót futtatja!";
					}
				}
				else
				{
					Program.foForm.backgroundWorker.RunWorkerAsync();
				}
			}
			catch (Exception ex) 
			{
				log.Error("Frissitesi hiba!", ex);
				Program.foForm.frissitesLabel.Text = "Hiba történt a frissítési folyamat alatt!";
			}
		}



		public void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			
		e.Result = "";
		
		Letoltes letolto = new Letoltes(Felhnev, Jelszo);

			if (verizoLekerdezes)
			{
				// fr.dat is emptied first so that the bytes of an earlier package are not read
				// back as version text.
				using (StreamWriter sw = new StreamWriter(Allando.AdatKonyvtar + "fr.dat", false))
				{
					sw.Close();
				}
				letolto.Letolt(VerizoFileUrl, Allando.AdatKonyvtar + "fr.dat", Program.foForm.backgroundWorker, false);
				try
				{
					ServiceFSClient service = new ServiceFSClient("BasicHttpBinding_IServiceFS", ServiceUrl);
					// A non-empty result is passed on through e.Result, and RunWorkerCompleted
					// treats it as a new activation code to offer to the user.
					string q = service.VanLicencValtozasBerprogram(Globalis.Tulajdonos.Adoszam, 3,
									Globalis.Tulajdonos.Egyceges, Globalis.Tulajdonos.LokalisAdatbazis, Globalis.Tulajdonos.BankiModul, Globalis.Tulajdonos.EVZARModul, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Minor);
					e.Result = q;
					// Max throws on an empty rate table. That exception lands in the catch below
					// and leaves Kamatok null.
					int ff = Adatbazis.DB.DbGalnoDor.JegybankiAlapKamat.Max(j => j.ID);
					lock (syncLock)
					{
						Kamatok = service.JegybakniAlapkamat(ff);
					}
				}
				catch
				{
					log.Error("WS hiba:!");
				}
			}
			else
			{
				// The argument is the version number that RunWorkerCompleted passed in. For
				// example, 7 turns the URL template into …/Ber2015_7.zip.
				int verzio = (int)e.Argument;
				string url = FrissitoFileUrl.Replace("[V]", verzio.ToString());
				int ok = letolto.Letolt(url, Allando.AdatKonyvtar + "fr.dat", Program.foForm.backgroundWorker, true);
				// A zero return marks the run as cancelled, so the completion handler skips the
				// success message.
				if (ok == 0)
				{
					e.Cancel = true;
				}
			}
		}

		/// <summary>
		/// UserState is a code: 0 means the percentage holds the progress bar maximum, 1 means the
		/// current value, and 2 means the download failed.
		/// </summary>
		public void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			
			if ((int)e.UserState == 0)
			{
				Program.foForm.letoltesProgressBar.Maximum = e.ProgressPercentage;
				Program.foForm.letoltesProgressBar.Visible = true;
			}
			else if ((int)e.UserState == 1)
			{
				Program.foForm.letoltesProgressBar.Value = e.ProgressPercentage;
			}
			else if ((int)e.UserState == 2)
			{
				Program.foForm.letoltesProgressBar.Visible = false;
				Program.foForm.frissitesLabel.Text = "Hiba történt a frissítési folyamat alatt!";
			}
		}

		public void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// The animation flag is cleared while dialogs may be shown and is restored in the
			// finally block, even on error.
			bool AnimacioFolyamatban = OsForm.AnimacioFolyamatban;
			OsForm.AnimacioFolyamatban = false;
			try
			{
				try
				{
					if (verizoLekerdezes)
					{
						string ujVerzio = "";
						using (StreamReader reader = new StreamReader(Allando.AdatKonyvtar + "fr.dat"))
						{
							ujVerzio = reader.ReadToEnd();
						}
						int usbusz = 0;
						// An unparsable or empty version text leaves 0, so no update is offered.
						Int32.TryParse(ujVerzio, out usbusz);
						// A nonzero test-mode version overrides the downloaded one and always
						// forces the package download, even when it is not newer.
						if (Program.FrissitTestModVerzio != 0)
						{
							usbusz = Program.FrissitTestModVerzio;
						}
						// The comparison uses only the assembly's Minor number. For example, Minor
						// 14 with a file containing "15" leads to a download.
						if (usbusz > Assembly.GetExecutingAssembly().GetName().Version.Minor || Program.FrissitTestModVerzio != 0)
						{
							if (Ber.Properties.Settings.Default.AutoUpdates)
							{
								verizoLekerdezes = false;
								Program.foForm.letoltesProgressBar.Value = 0;
								Program.foForm.letoltesProgressBar.Visible = true;
								Program.foForm.backgroundWorker.RunWorkerAsync(usbusz);
							}
							else
							{
								string uu = string.Format("Az Ön által használt verziónál van újabb!\n Az Ön verziója: {0}, a legfrissebb: {1}.\nHa igennel válaszol, a program megkezdi a frissítés letöltését, közben dolgozhat tovább.", Assembly.GetExecutingAssembly().GetName().Version.Minor, usbusz);
								if (MsgBox.Show(uu, "Frissítés", MsgButtons.YesNo, MsgBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "") == MsgBoxDialogResult.Yes)
								{
									verizoLekerdezes = false;
									Program.foForm.letoltesProgressBar.Value = 0;
									Program.foForm.letoltesProgressBar.Visible = true;
									Program.foForm.backgroundWorker.RunWorkerAsync(usbusz);
								}
								else
								{
									Program.foForm.frissitesLabel.Text = "Ön nem a legfrissebb program verziót futtatja!";
								}
							}
						}
						else
						{
							try
							{
								// The activation-code offer is reached only when no newer version
								// was found.
								if (e.Result != null && e.Result is String && (string)e.Result != "")
								{
									if (MsgBox.Kerdes("Új aktiváló kód lett létrehozva az Ön számára:\n\n" + (string)e.Result + "\nLe kívánja tölteni? (1-2 percig tarthat)", "Kérdés", MessageBoxDefaultButton.Button2) == MsgBoxDialogResult.Yes)
									{
										Application.UseWaitCursor = true;
										Application.DoEvents();
										bool kommErtekelo;
										string sKod = OnlineKodigenylesForm.KodUjrakeres(out kommErtekelo);
										if (kommErtekelo)
										{
											// The registration markers are stripped and whitespace
											// is trimmed before authorizing. The code is saved
											// only if authorization succeeds, and the user then
											// has to log in again.
											string kod = sKod.Replace("====REGISZTRÁCIÓS KÓD ELEJE=======", "");
											kod = kod.Replace("====REGISZTRÁCIÓS KÓD VÉGE=======", "");
											kod = kod.Trim();
											Tulajdonos.RegisztraciosAdat d;
											if (Globalis.Tulajdonos.Authorizal(kod, out d, false) && Globalis.Tulajdonos.RegisztraciosFileMentese(kod, 1))
											{
												MsgBox.Informacio("Sikeresen aktiválta az új kóddal a programot!", "Információ");
												Globalis.Felhasznalo.KellBeleptetes();
											}
										}
										else
										{
											MsgBox.Hiba(sKod, "Hiba!");
										}
										Application.UseWaitCursor = false;
									}
								}
							}
							catch
							{
								log.Error("WS hiba:!");
							}
							
						}
					}
					else if (!e.Cancelled)
					{//elfogadott
						Program.foForm.letoltesProgressBar.Visible = false;

						if (Ber.Properties.Settings.Default.AutoUpdates)
						{
							Program.foForm.frissitesLabel.Text = "Új verzió letöltve!";
						}
						else
						{
							MsgBox.Show("A frissítés letöltése befejeződött. A program legközelebbi újraindításnál fel fogja kínálni az automatikus telepítést.", "Frissítés", MsgButtons.OK, MsgBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
						}
					}
				}
				catch (Exception ex)
				{
					log.Error("Frissitesi hiba!", ex);
					Program.foForm.frissitesLabel.Text = "Hiba történt a frissítési folyamat alatt!";
				}
			}
			finally
			{
				OsForm.AnimacioFolyamatban = AnimacioFolyamatban;
			}
		}
		

		public void FrissitesTelepitese()
		{
			// The optional backup blocks here until the archiving form reports it is ready.
			if(MsgBox.Show("Érdemes biztonsági mentést készíteni az összes cégről. Menti az adatbázist?", "Figyelem!", MsgButtons.YesNo, MsgBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "") == MsgBoxDialogResult.Yes)
			{
				Program.foForm.EltuntetesAblakMenu();
				AdatokArchivalasaForm aaf = new AdatokArchivalasaForm(true);
				OsForm.PopupFormBeallitas(aaf, OsForm.MegjelenitesiMod.Lentrol, false, true);
				aaf.VarAmigKeszenlesz();
			}
			try
			{
				ProcessStartInfo startinfo = new ProcessStartInfo(System.Windows.Forms.Application.StartupPath
								+ "\\" + frissitoProgram);
				// "runas" asks the shell to start the updater with elevated rights.
				startinfo.Verb = "runas";
				string F1 = Allando.AdatKonyvtar + "fr.dat";
				string F2 = System.Windows.Forms.Application.StartupPath;
				
                
                string F3 = System.Windows.Forms.Application.ExecutablePath;;
				string F4 = "ElviTo Bér 2015 frissítés...";
				// The updater receives the package path, the program folder, the executable path
				// and a title.
				startinfo.Arguments = "\"" + F1 +"\" \"" + F2 + "\" \""+ F3+"\" \"" + F4 ;
				Process.Start(startinfo);
			}
			catch
			{
				MsgBox.Show("Hiba történt a frissítési folyamat alatt!", "Hiba!", MsgButtons.OK, MsgBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, MsgBoxAnimateStyle.FadeIn, "", "", "");
			}
			finally
			{
				// The finally block always closes the application, even when the updater could not
				// be started.
				Program.foForm.mindenkeppenBezar = true;
				Application.Exit();
			}
		}
		/// <summary>
		/// Guards the writes to Kamatok made from the worker thread.
		/// </summary>
		public static object syncLock = new object();

	}
}
