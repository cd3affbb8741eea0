/*
 * Supplies fixed Hungarian texts for the Microsoft ReportViewer WinForms toolbar, menus, prompts
 * and parameter area by implementing IReportViewerMessages. Every property is a read-only getter
 * that returns a constant string, so the class holds no state and any number of instances behave
 * the same. The viewer reads these strings only after an instance is assigned to its Messages
 * property. From then on, each getter replaces the control's built-in label for the matching
 * element.
 */
using Microsoft.Reporting.WinForms;

namespace Ber
{
    /// <summary>
    /// The interface requires every member to be present, so elements that need no Hungarian text
    /// still get a getter that returns an empty string.
    /// </summary>
    public class ReporViewerMagyarNyelv : IReportViewerMessages
    {
        /// <summary>
        /// The toolbar tooltip and the context-menu text for the back action come from two separate
        /// properties, so they can differ.
        /// </summary>
        public string BackButtonToolTip
        {
            get
            {
                return "Vissza";
            }
        }
        public string BackMenuItemText
        {
            get
            {
                return "Visza";
            }
        }
        public string ChangeCredentialsText
        {
            get
            {
                return "";
            }
        }
        public string CurrentPageTextBoxToolTip
        {
            get
            {
                return "";
            }
        }
        public string DocumentMapButtonToolTip
        {
            get
            {
                return "";
            }
        }
        public string DocumentMapMenuItemText
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// The tooltip and the menu entry for export both return the same word.
        /// </summary>
        public string ExportButtonToolTip
        {
            get
            {
                return "Exportálás";
            }
        }
        public string ExportMenuItemText
        {
            get
            {
                return "Exportálás";
            }
        }
        /// <summary>
        /// This text is shown for boolean report parameters whose value is false. TrueValueText
        /// supplies the opposite label.
        /// </summary>
        public string FalseValueText
        {
            get
            {
                return "Hibás érték";
            }
        }
        /// <summary>
        /// The find button's caption and its tooltip share one value. The find-next pair below also
        /// shares one value.
        /// </summary>
        public string FindButtonText
        {
            get
            {
                return "Keresés";
            }
        }
        public string FindButtonToolTip
        {
            get
            {
                return "Keresés";
            }
        }
        public string FindNextButtonText
        {
            get
            {
                return "Következő keresése";
            }
        }
        public string FindNextButtonToolTip
        {
            get
            {
                return "Következő keresése";
            }
        }
        public string FirstPageButtonToolTip
        {
            get
            {
                return "Első oldal";
            }
        }
        public string LastPageButtonToolTip
        {
            get
            {
                return "Utolsó oldal";
            }
        }
        public string NextPageButtonToolTip
        {
            get
            {
                return "Következő oldal";
            }
        }
        /// <summary>
        /// Shown when a search has already stepped past its last match. TextNotFound covers a
        /// search with no hits at all.
        /// </summary>
        public string NoMoreMatches
        {
            get
            {
                return "Nincs több találat";
            }
        }
        /// <summary>
        /// The checkbox and tooltip for a null parameter value use capitalised text. NullValueText
        /// below returns the same word in lowercase.
        /// </summary>
        public string NullCheckBoxText
        {
            get
            {
                return "Üres";
            }
        }
        public string NullCheckBoxToolTip
        {
            get
            {
                return "Üres";
            }
        }
        public string NullValueText
        {
            get
            {
                return "üres";
            }
        }
        /// <summary>
        /// The viewer places this word next to the page counter.
        /// </summary>
        public string PageOf
        {
            get
            {
                return "oldal";
            }
        }
        public string PageSetupButtonToolTip
        {
            get
            {
                return "Oldal beállítások";
            }
        }
        public string PageSetupMenuItemText
        {
            get
            {
                return "Oldal beállítások";
            }
        }
        public string ParameterAreaButtonToolTip
        {
            get
            {
                return "Paraméterek";
            }
        }
        /// <summary>
        /// The prompts for report data source credentials. UserNamePrompt appears further down.
        /// </summary>
        public string PasswordPrompt
        {
            get
            {
                return "Jelszó";
            }
        }
        public string PreviousPageButtonToolTip
        {
            get
            {
                return "Előző oldal";
            }
        }
        public string PrintButtonToolTip
        {
            get
            {
                return "Nyomtatás";
            }
        }
        /// <summary>
        /// The print layout tooltip and its menu item return the same text, and so do the refresh
        /// pair and the stop pair.
        /// </summary>
        public string PrintLayoutButtonToolTip
        {
            get
            {
                return "Nyomtatási kép";
            }
        }
        public string PrintLayoutMenuItemText
        {
            get
            {
                return "Nyomtatási kép";
            }
        }
        public string PrintMenuItemText
        {
            get
            {
                return "Nyomtatási menü";
            }
        }
        /// <summary>
        /// Shown while the report is being processed.
        /// </summary>
        public string ProgressText
        {
            get
            {
                return "Feldolgozás";
            }
        }
        public string RefreshButtonToolTip
        {
            get
            {
                return "Frissítés";
            }
        }
        public string RefreshMenuItemText
        {
            get
            {
                return "Frissítés";
            }
        }
        public string SearchTextBoxToolTip
        {
            get
            {
                return "Keresés";
            }
        }
        public string SelectAValue
        {
            get
            {
                return "Válasszon értéket";
            }
        }
        public string SelectAll
        {
            get
            {
                return "Kiválaszt mindent";
            }
        }
        public string StopButtonToolTip
        {
            get
            {
                return "Megállít";
            }
        }
        public string StopMenuItemText
        {
            get
            {
                return "Megállít";
            }
        }
        public string TextNotFound
        {
            get
            {
                return "Nincs találat";
            }
        }
        public string TotalPagesToolTip
        {
            get
            {
                return "Összes oldalszám";
            }
        }
        /// <summary>
        /// Shown for boolean parameters whose value is true. It is written in capitals, unlike the
        /// other labels.
        /// </summary>
        public string TrueValueText
        {
            get
            {
                return "IGEN";
            }
        }
        public string UserNamePrompt
        {
            get
            {
                return "Felhasználó";
            }
        }
        /// <summary>
        /// The caption and the tooltip of the view-report button share one value.
        /// </summary>
        public string ViewReportButtonText
        {
            get
            {
                return "Megnéz";
            }
        }
        public string ViewReportButtonToolTip
        {
            get
            {
                return "Megnéz";
            }
        }
        public string ZoomControlToolTip
        {
            get
            {
                return "Nagyítás";
            }
        }
        public string ZoomMenuItemText
        {
            get
            {
                return "Nagyítás";
            }
        }
        /// <summary>
        /// The last two labels name the fit-to-page-width and whole-page zoom modes. The zoom
        /// control's tooltip and menu item above share one text.
        /// </summary>
        public string ZoomToPageWidth
        {
            get
            {
                return "Lapszélesség";
            }
        }
        public string ZoomToWholePage
        {
            get
            {
                return "Teljes oldal";
            }
        }
    }
}
