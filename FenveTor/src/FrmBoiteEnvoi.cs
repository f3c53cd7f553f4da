/*
 * Builds a form that lists pending SMS messages and marks chosen rows as sent. At construction it
 * loads the message templates from TP_Evenements, then runs a three-part UNION query (appointments
 * in the calendar selection, birthdays falling today, and other queued entries) and fills the grid
 * after putting each row's details into the message. The user ticks rows with the Envoyer checkbox
 * or the select-all buttons. The send action reads settings from TO_SMS, normalises each phone
 * number and writes "Send"/"Etat" back into the grid and the database. All errors are shown in the
 * top panel instead of being rethrown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Font=System.Drawing.Font;

namespace FenveTor
{
	public partial class FrmBoiteEnvoi : DevExpress.XtraEditors.XtraForm
	{
		#region Private Déclaration

		/// <summary>
		/// Wait dialog shown while the contact list is loaded; a separate instance is used during
		/// sending.
		/// </summary>
		private TutorialFormBase FrmWaitDialog = new TutorialFormBase();
		private TutorialFormBase FrmSendDialog = new TutorialFormBase();

		/// <summary>
		/// Data access helper; a call counts as successful when it returns an empty string, and
		/// otherwise the string is the error text to display.
		/// </summary>
		private ClsAccess MSAccess = new ClsAccess();
		private ClsOutils MSOutils = new ClsOutils();

		/// <summary>
		/// Editor given to the Message column by gridView1_CustomRowCellEdit.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit Message_Note = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
		/// <summary>
		/// Checkbox editor for the Envoyer column; InitialiserData maps checked to "O" and
		/// unchecked to "N", matching the Alerte values the query copies into Envoyer.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit Envoyer_SMS = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();

		/// <summary>
		/// Shared by every data call in the form; it holds the result of the latest call only.
		/// </summary>
		private string Message_Erreur = "";
		/// <summary>
		/// Template chosen for the row currently being filled in Charger_Contacts; it is a field,
		/// so it keeps the last row's template between loads.
		/// </summary>
		private String iMessage = "";

		/// <summary>
		/// Templates read once in InitialiserData; refreshing the grid reuses them without reading
		/// them again.
		/// </summary>
		private string Message_RDV = "";
		private string Message_Anniversaire = "";

		#endregion
		
		#region Private Procédures
        
		#region FrmGenerique

		/// <summary>
		/// InitialiserData must run before Charger_Contacts, because the contacts query puts both
		/// templates into its SQL and uses the date selection set there.
		/// </summary>
		public FrmBoiteEnvoi()
		{
			InitializeComponent();

			Message_Help();
			InitialiserData();
			Charger_Contacts();
		}

		/// <summary>
		/// Resets the top panel to the help text; Actualiser calls it so an earlier error message
		/// is cleared before reloading.
		/// </summary>
		private void Message_Help()
		{
			try
			{
				const string Message = "Boîte d'envoi des SMS";

				MSOutils.MessagePanelControl(PanelControl, Message, OKPanelImage.Help);
			}
			catch (Exception Erreur)
			{
				MSOutils.MessagePanelControl(PanelControl, Erreur.Message, OKPanelImage.Error);
			}
		}

		private void InitialiserData()
		{
			try
			{
                DataTable DTEvenements = new DataTable();
				ctrDateNavigator.DateTime = DateTime.Now;
				// A MaxLength of 0 removes the length limit of the memo editor, so long messages
				// are not cut off.
				Message_Note.MaxLength = 0;

				// Lire 
				string RequeteSQL = "Select * From TP_Evenements ORDER BY Code_Eve";
				// Rows come back sorted by Code_Eve, so the first row is taken as the appointment
				// template and the second as the birthday template; with fewer than two rows the
				// indexer throws, and the catch shows the error.
				Message_Erreur = MSAccess.LireDonnees(RequeteSQL,CommandType.Text,ref DTEvenements);
				if (Message_Erreur == "")
				{
					Message_RDV = DTEvenements.Rows[0]["Message_Eve"].ToString();
					Message_Anniversaire = DTEvenements.Rows[1]["Message_Eve"].ToString();

					// These values are set only when the read succeeds; otherwise the checkbox
					// keeps its default checked/unchecked values.
					Envoyer_SMS.ValueUnchecked = "N";
					Envoyer_SMS.ValueChecked = "O";
				}
				else
					MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
			}
			catch(Exception Erreur)
			{
				MSOutils.MessagePanelControl(PanelControl, Erreur.Message, OKPanelImage.Error);
			}
		}

        /// <summary>
        /// Rebuilds the grid from the database. It clears the columns so the new DataTable creates
        /// them again, then fills each row's message from its template and hides or locks columns
        /// by name. A missing column name leads to an exception that the catch shows in the panel.
        /// </summary>
        private void Charger_Contacts()
        {
            DataTable DTContacts = new DataTable();

            try
            {
                FrmWaitDialog.CreateWaitDialog("Rendez-vous");

                gridView1.Columns.Clear();

                string Req_DateMin;
                string Req_DateMax;

                DateTime DateCalcul;
                DateTime DateDuJour;
                
                string iAge;
                string RequeteSQL;
                int Compteur;

                // Access date literals are written month first; a selection from 25 to 27
                // September 2010 gives #09/25/2010 00:00:00# and #09/27/2010 23:59:00#.
                Req_DateMin = ctrDateNavigator.SelectionStart.ToString("MM/dd/yyyy 00:00:00");
                Req_DateMax = ctrDateNavigator.SelectionEnd.ToString("MM/dd/yyyy 23:59:00");

                DateTime DateDuJourTemp = DateTime.Now;
                // Formatting and parsing again removes the time of day, so ages and the birthday
                // match use midnight today.
                DateDuJour = Convert.ToDateTime(DateDuJourTemp.ToString("dd/MM/yyyy"));

                // Quotes in the template are doubled so it can sit inside a SQL string literal;
                // the leading columns Etat, Envoyer, SMS and Message are the same in all three
                // SELECTs so that UNION can combine them.
                RequeteSQL = "SELECT '' AS Etat, Alerte AS Envoyer,'Rendez-vous' AS SMS,'" + Message_RDV.Replace("'", "''") + "' AS Message,* FROM Req_SendSMS_1 WHERE Alerte = 'O' AND ([Date]>=#" + Req_DateMin + "# AND [Date]<=#" + Req_DateMax + "#)";
                // Birthdays match on month and day only, so any year of birth is kept.
                RequeteSQL += " UNION SELECT '' AS Etat, Alerte AS Envoyer,'Anniversaire' AS SMS,'" + Message_Anniversaire.Replace("'", "''") + "' AS Message,* FROM Req_SendSMS_2 WHERE Alerte = 'O' AND ((Month([Date])=Month(#" + DateDuJour.ToString("MM/dd/yyyy") + "#) And Day([Date])=Day(#" + DateDuJour.ToString("MM/dd/yyyy") + "#)))";
                // Queued entries bring their own SMS label and Message text instead of a template.
                RequeteSQL += " UNION SELECT '' AS Etat, Alerte AS Envoyer, SMS, Message,* FROM Req_SendSMS_3";

                // Lecture
                Message_Erreur = MSAccess.LireDonnees(RequeteSQL, CommandType.Text, ref DTContacts);
                if (Message_Erreur == "")
                {
                    for (Compteur = 0; Compteur < DTContacts.Rows.Count; Compteur++)
                    {
                        // Rows already marked as sent start unticked, so sending again does not
                        // pick them up unless the user ticks them.
                        if (DTContacts.Rows[Compteur]["Send"].ToString() == "O")
                            DTContacts.Rows[Compteur]["Envoyer"] = "N";                           

                        // Code "1" means an appointment, "2" a birthday; any other code keeps the
                        // row's own Message text as the template.
                        if (DTContacts.Rows[Compteur]["Code"].ToString() == "1")
                        {
                            iMessage = Message_RDV;
                            if (DTContacts.Rows[Compteur]["Send"].ToString() == "O")
                                DTContacts.Rows[Compteur]["Envoyer"] = "N";
                        }
                        else if (DTContacts.Rows[Compteur]["Code"].ToString() == "2")
                        {
                           iMessage = Message_Anniversaire;
                        }
                        else
                        {
                            iMessage = DTContacts.Rows[Compteur]["Message"].ToString();
                        }

                        iAge = "";
                        // An empty Date leaves [Age], [Date] and [Heure] as empty strings instead
                        // of failing on Convert.ToDateTime.
                        if (DTContacts.Rows[Compteur]["Date"].ToString() != "")
                        {
                            DateCalcul = Convert.ToDateTime(DTContacts.Rows[Compteur]["Date"]);
                            iAge = MSOutils.CalculTemp(DateCalcul, DateDuJour, false, false);
                        }

                        string strTemp = "";
                        strTemp = iMessage.Replace("[Civilité]", DTContacts.Rows[Compteur]["Civilité"].ToString());
                        strTemp = strTemp.Replace("[Nom]", DTContacts.Rows[Compteur]["Nom_Pat"].ToString());
                        strTemp = strTemp.Replace("[Prénom]", DTContacts.Rows[Compteur]["Prenom_Pat"].ToString());
                        strTemp = strTemp.Replace("[Date]", DTContacts.Rows[Compteur]["Date"].ToString() == "" ? "" : Convert.ToDateTime(DTContacts.Rows[Compteur]["Date"]).ToString("dddd dd MMMM yyyy"));
                        // A time of 14:30 becomes "14h30".
                        strTemp = strTemp.Replace("[Heure]", DTContacts.Rows[Compteur]["Date"].ToString() == "" ? "" : Convert.ToDateTime(DTContacts.Rows[Compteur]["Date"]).ToString("HH:mm").Replace(":", "h"));
                        strTemp = strTemp.Replace("[Age]", iAge);

                        DTContacts.Rows[Compteur]["Message"] = strTemp;
                    }
                
                    // The caption changes the column header only; the column is still looked up by
                    // its field name "TelGSM_Pat".
                    DTContacts.Columns["TelGSM_Pat"].Caption = "Tél. GSM";

                    GC_Contacts.DataSource = DTContacts;

                    // Etat stays in the data but is hidden; gridView1_RowCellStyle reads it to
                    // colour rows after sending.
                    gridView1.Columns["Etat"].Visible = false;
                    gridView1.Columns["Code"].Visible = false;

                    gridView1.Columns["Code_RDV"].Visible = false;
                    gridView1.Columns["Code_Pat"].Visible = false;
                    gridView1.Columns["Send"].Visible = false;

                    gridView1.Columns["Nom_Pat"].Visible = false;
                    gridView1.Columns["Prenom_Pat"].Visible = false;
                    gridView1.Columns["Civilité"].Visible = false;

                    gridView1.Columns["Hide"].Visible = false;

                    // Only Envoyer and Message stay editable, so the user can untick rows and
                    // change the text before sending.
                    gridView1.Columns["SMS"].OptionsColumn.AllowEdit = false;

                    // Spécial
                    gridView1.Columns["Patient"].OptionsColumn.AllowEdit = false;
                    gridView1.Columns["Patient"].OptionsColumn.AllowFocus = false;

                    // Spécial
                    gridView1.Columns["TelGSM_Pat"].OptionsColumn.AllowEdit = false;
                    gridView1.Columns["TelGSM_Pat"].OptionsColumn.AllowFocus = false;

                    // Spécial
                    gridView1.Columns["Date"].OptionsColumn.AllowEdit = false;
                    gridView1.Columns["Date"].OptionsColumn.AllowFocus = false;
                    gridView1.Columns["Date"].DisplayFormat.FormatType = FormatType.DateTime;
                    gridView1.Columns["Date"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
                    gridView1.Columns["Date"].SortOrder = ColumnSortOrder.Ascending;

                    // Spécial
                    gridView1.OptionsView.ShowFooter = true;

                    // Footer shows the number of listed rows, for example "Nbr: 12".
                    gridView1.Columns["SMS"].SummaryItem.SummaryType = SummaryItemType.Count;
                    gridView1.Columns["SMS"].SummaryItem.FieldName = "SMS";
                    gridView1.Columns["SMS"].SummaryItem.DisplayFormat = "Nbr: {0}";

                    gridView1.RefreshData();
                }
                else
                    MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
            }
            catch (Exception Erreur)
            {
                MSOutils.MessagePanelControl(PanelControl, Erreur.Message, OKPanelImage.Error);
            }
            finally
            {
                // Runs in finally so the wait dialog closes even when the query or column setup
                // fails.
                FrmWaitDialog.CloseWaitDialog();
            }
        }

		/// <summary>
		/// Opens a print preview of the grid. The three header strings fill the left, centre and
		/// right parts: title, blank, and today's long date.
		/// </summary>
		private void BBI_Imprimer_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
                // Create a link for PrintingSystem.
                PrintableComponentLink ComponentLink = new PrintableComponentLink(printingSystem1);
                
                // Specify the grid as the link component.
                ComponentLink.Component = GC_Contacts;

                // Get a reference to the grid link's predefined page header and footer.
                PageHeaderFooter phf = ComponentLink.PageHeaderFooter as PageHeaderFooter;

                // Clear the standard image from the page header and specify the header's text.
                phf.Header.Content.Clear();
                phf.Header.Content.AddRange(new string[] { "Liste d'envoi", "", System.DateTime.Now.ToLongDateString() });
                phf.Header.LineAlignment = BrickAlignment.Center;

                // Show the Preview form.
                ComponentLink.ShowPreviewDialog();
			}
			catch (Exception Erreur)
			{
				MSOutils.MessagePanelControl(PanelControl, Erreur.Message, OKPanelImage.Error);
			}
		}

		#endregion
		
		#region Form

		/// <summary>
		/// A click on the calendar reloads the grid for the newly selected date range.
		/// </summary>
		private void ctrDateNavigator_Click(object sender, EventArgs e)
		{
			try
			{
				Charger_Contacts();
			}
			catch (Exception Erreur)
			{
				MSOutils.MessagePanelControl(PanelControl, Erreur.Message, OKPanelImage.Error);
			}
		}

		private void BBI_Envoyer_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				// Envoyer les SMS
				EnvoyerSMS();
			}
			catch (Exception Erreur)
			{
				MSOutils.MessagePanelControl(PanelControl, Erreur.Message, OKPanelImage.Error);
			}
			finally
			{
				// Enlever le focus sur la cellule en mémoire
				gridView1.FocusedRowHandle = GridControl.InvalidRowHandle;
			}
		}

		/// <summary>
		/// Gives custom editors to the Envoyer and Message columns; other columns keep the grid's
		/// default editors.
		/// </summary>
		private void gridView1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
		{
			try
			{
				switch (e.Column.FieldName.ToString())
				{
					case "Envoyer" :
						e.RepositoryItem = Envoyer_SMS;
						break;

					case "Message":
						e.RepositoryItem = Message_Note;
						break;
				}
			}
			catch (Exception Erreur)
			{
				MSOutils.MessagePanelControl(PanelControl, Erreur.Message, OKPanelImage.Error);
			}
		}

		private void BBI_Actualiser_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				Message_Help();
				
				Charger_Contacts();
			}
			catch (Exception Erreur)
			{
				MSOutils.MessagePanelControl(PanelControl, Erreur.Message, OKPanelImage.Error);
			}
		}
        
		#endregion

		#region Envoyer SMS

		/// <summary>
		/// Sets Envoyer to the given value ("O" or "N") on every row the view shows, so with a
		/// filter active only the filtered rows change. The update brackets stop repainting during
		/// the loop, and finally closes them even after an error.
		/// </summary>
		private void SelectALL(object Valeur)
		{

			try
			{
				GC_Contacts.BeginUpdate();
				gridView1.BeginDataUpdate();

				for (int index = 0; index < gridView1.RowCount; index++)
				{
					DataRow row = gridView1.GetDataRow(index);
					gridView1.SetRowCellValue(index,"Envoyer",Valeur);
				}
			}
			catch (Exception Erreur)
			{
				MSOutils.MessagePanelControl(PanelControl, Erreur.Message, OKPanelImage.Error);
			}
			finally
			{
				gridView1.EndDataUpdate();
				GC_Contacts.EndUpdate();
			}
		}

		private void BBI_SelectALL_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				SelectALL("O");
			}
			catch (Exception Erreur)
			{
				MSOutils.MessagePanelControl(PanelControl, Erreur.Message, OKPanelImage.Error);
			}
		}

		private void BBI_UnSelectAll_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				SelectALL("N");
			}
			catch (Exception Erreur)
			{
				MSOutils.MessagePanelControl(PanelControl, Erreur.Message, OKPanelImage.Error);
			}
		}

		/// <summary>
		/// Marks every ticked row as sent, counts successes and reports the elapsed time. The phone
		/// number is cleaned and formatted before each row is marked, and the matching database
		/// record is updated according to the row's Code. A database error stops the loop at once;
		/// finally still restores the UI.
		/// </summary>
		private void EnvoyerSMS()
		{
			DateTime DebutTemps = new DateTime();

			try
			{
				// The hidden text box sits off-screen; moving focus there takes it from the grid
				// so a checkbox being edited is posted before the rows are read.
				txt_Focus.Focus();	
			
				BBI_Envoyer.Enabled = false;
				PB_SMS.Visible = true;

				// Mettre le curseur sous forme d'attente
				Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

				// Chronomètrer
				DebutTemps = DateTime.Now;

				FrmSendDialog.CreateSendDialog("SMS");
				// Lets the send dialog paint before the loop starts.
				Application.DoEvents();

				DataTable DTTemp = new DataTable();
				string RequeteSQL = "Select * From TO_SMS";
				// TO_SMS holds settings keyed by Code; only the Code 4 and Code 6 values are used
				// below. A missing code gives an empty string, and Convert.ToInt32 then throws
				// into the catch.
				Message_Erreur = MSAccess.LireDonnees(RequeteSQL,CommandType.Text,ref DTTemp);
				if (Message_Erreur == "")
				{				
					String iTemp1 = DTTemp.Compute("Max(Valeur)","Code = 1").ToString();
					String iTemp2 = DTTemp.Compute("Max(Valeur)","Code = 2").ToString();
					String iTemp3 = DTTemp.Compute("Max(Valeur)","Code = 3").ToString();
					String iTemp4 = DTTemp.Compute("Max(Valeur)","Code = 4").ToString();
					String iTemp6 = DTTemp.Compute("Max(Valeur)","Code = 6").ToString();

					int Compteur = 0;
					short Compteur2 = 0;

					string NumGSM = "";
					string Message = "";
					string Code_RDV = "";
					string Code_Pat = "";
					string Resultat = "";

					for (int Ligne = 0; Ligne < gridView1.RowCount; Ligne++)
					{
						if (gridView1.GetRowCellValue(Ligne,"Envoyer").ToString() == "O")
							Compteur2++;
					}
					// The progress maximum is the number of ticked rows, so the bar advances one
					// step for each ticked row in the next loop.
					PB_SMS.Properties.Maximum = Compteur2;

					string[] TblNumero;

					for (int Ligne = 0; Ligne < gridView1.RowCount; Ligne++)
					{
						if (gridView1.GetRowCellValue(Ligne,"Envoyer").ToString() == "O")
						{                        
							Application.DoEvents();

							Message = gridView1.GetRowCellValue(Ligne,"Message").ToString();
							Code_RDV = gridView1.GetRowCellValue(Ligne,"Code_RDV").ToString();
							
							PB_SMS.PerformStep();      
							PB_SMS.Update();

							NumGSM = gridView1.GetRowCellValue(Ligne,"TelGSM_Pat").ToString().Replace(" ","");
							NumGSM = NumGSM.Replace("-","");
							// Several numbers in one cell can be separated by "/". Each piece
							// writes Etat and Send, so the last piece decides what the row shows.
							TblNumero = NumGSM.Split('/');
							foreach (string TemoinGSM in TblNumero)
							{
								NumGSM = TemoinGSM;
								if (NumGSM != string.Empty)
								{
									// With a Code 6 value of 10 and a Code 4 value of 12, "06
									// 12-34-56-78" becomes "0612345678", keeps its first 10
									// characters, loses its first character and becomes
									// "+12612345678"; a shorter number is marked as failed.
									if (NumGSM.Length >= Convert.ToInt32(iTemp6))
									{
										NumGSM = NumGSM.Substring(0,Convert.ToInt32(iTemp6));
										NumGSM = "+" + iTemp4 + NumGSM.Substring(1);

										Resultat = "";

										if (Resultat == "")
										{
											// Etat "1" turns the row blue through
											// gridView1_RowCellStyle, and Send "O" means the row
											// starts unticked after the next reload.
											gridView1.SetRowCellValue(Ligne, "Etat", "1");
											gridView1.SetRowCellValue(Ligne, "Send", "O");
										
											// Code_RDV holds the record key: an appointment for
											// Code "1" and a BoiteEnvoi entry, together with
											// Code_Pat, for Code "3". Rows with other codes or
											// with no key are only counted.
											if (Code_RDV != "")
											{
												if (gridView1.GetRowCellValue(Ligne,"Code").ToString() == "1")
												{
													Message_Erreur = MSAccess.MAJDonnees("UPDATE RendezVous SET Send = 'O' WHERE Code_RDV = " + Convert.ToInt64(Code_RDV),CommandType.Text);
													if (Message_Erreur == "")
														Compteur++;
													else
													{
														MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
														// Returning here skips the remaining rows and the
														// summary message; finally still resets the cursor,
														// the button and the dialog.
														return;
													}
												}
												else if (gridView1.GetRowCellValue(Ligne,"Code").ToString() == "3")
												{
													Code_Pat = gridView1.GetRowCellValue(Ligne,"Code_Pat").ToString();
													Message_Erreur = MSAccess.MAJDonnees("UPDATE BoiteEnvoi SET Envoyer = true WHERE Code_Boite = " + Convert.ToInt64(Code_RDV) + " AND Code_Patient = " + Convert.ToInt64(Code_Pat),CommandType.Text);
													if (Message_Erreur == "")
														Compteur++;
													else
													{
														MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
														return;
													}
												}
												else
													Compteur++;
											}
											else
												Compteur++;
										}
										else
										{
											gridView1.SetRowCellValue(Ligne, "Etat", "0");
											gridView1.SetRowCellValue(Ligne, "Send", "N");																					

											if (Code_RDV != "")
											{
												if (gridView1.GetRowCellValue(Ligne,"Code").ToString() == "1")
												{
													Message_Erreur = MSAccess.MAJDonnees("UPDATE RendezVous SET Send = 'N' WHERE Code_RDV = " + Convert.ToInt64(Code_RDV),CommandType.Text);
													if (Message_Erreur != "")
													{
														MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
														return;
													}
												}
											}
										}            
									}
									else
									{
										// A number shorter than the Code 6 length turns the row
										// red and is not counted.
										gridView1.SetRowCellValue(Ligne,"Etat","0");
										gridView1.SetRowCellValue(Ligne, "Send", "N");																																	
									}
								}
								else
								{
									// An empty piece, for example after a trailing "/", also turns
									// the row red.
									gridView1.SetRowCellValue(Ligne,"Etat","0");
									gridView1.SetRowCellValue(Ligne, "Send", "N");
								}
							}
						}
					}

					TimeSpan Duree = DateTime.Now.Subtract(DebutTemps);
					// Only the hour, minute and second parts are shown; 75 seconds gives " -
					// Durée: 0 h 1 m 15 s.".
					string DureeTemps = " - Durée: " + Duree.Hours + " h " + Duree.Minutes + " m " + Duree.Seconds + " s.";

					// Compteur counts each phone number handled, so a row with two valid numbers
					// adds two.
					MSOutils.MessagePanelControl(PanelControl, Compteur + " message(s) envoyé(s) avec succès" + DureeTemps, OKPanelImage.Information);
				}
				else
					MSOutils.MessagePanelControl(PanelControl, Message_Erreur, OKPanelImage.Error);
			}
			catch (Exception Erreur)
			{			
				MSOutils.MessagePanelControl(PanelControl, Erreur.Message, OKPanelImage.Error);
			}
			finally
			{
				// Mettre le curseur sous forme Normal
				Cursor.Current = System.Windows.Forms.Cursors.Default;
			
				BBI_Envoyer.Enabled = true;
				PB_SMS.Visible = false;
				
				FrmSendDialog.CloseWaitDialog();
			}
		}

		/// <summary>
		/// Colours a row from the display text of its hidden Etat cell: "1" blue, "0" red, and an
		/// empty Etat keeps the default look. It returns early when no Etat column exists yet.
		/// </summary>
		private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			try
			{
				GridView View = sender as GridView;
				if (View.Columns["Etat"] == null) return;
			
				String Couleur = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Etat"]);

				switch (Couleur)
				{
					case "1" :
						e.Appearance.BackColor = Color.RoyalBlue;
						e.Appearance.ForeColor = Color.White;
						break;
					case "0" :
                        e.Appearance.BackColor = Color.Tomato;
						e.Appearance.ForeColor = Color.White;
						break;
				}
			}
			catch (Exception Erreur)
			{
				MSOutils.MessagePanelControl(PanelControl, Erreur.Message, OKPanelImage.Error);
			}
		}

		/// <summary>
		/// Closes the form; any error during closing is shown in the panel instead of being thrown.
		/// </summary>
		private void BBI_Fermer_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				Close();
			}
			catch (Exception Erreur)
			{
				MSOutils.MessagePanelControl(PanelControl, Erreur.Message, OKPanelImage.Error);
			}
		}
        
		#endregion

		#endregion
	}    
}
