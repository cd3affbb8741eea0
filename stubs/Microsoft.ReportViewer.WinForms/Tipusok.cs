// Stand-in for Microsoft ReportViewer (Microsoft.Reporting.WinForms): the small public types the program uses.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>A named data source of a report: an IEnumerable of objects or a DataTable.</summary>
    public sealed class ReportDataSource
    {
        public ReportDataSource() { }
        public ReportDataSource(string name, object dataSourceValue) { Name = name; Value = dataSourceValue; }
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public sealed class ReportDataSourceCollection : Collection<ReportDataSource>
    {
        internal ReportDataSource Keres(string name)
        {
            foreach (ReportDataSource ds in this)
                if (string.Equals(ds.Name, name, StringComparison.OrdinalIgnoreCase)) return ds;
            return null;
        }
    }

    /// <summary>A report parameter value given by name.</summary>
    public sealed class ReportParameter
    {
        /// <summary>
        /// Only these two constructors exist, and Values is a List. The public class also has
        /// constructors that take a string array of values and a visible flag, and its Values is a
        /// StringCollection.
        /// </summary>
        public ReportParameter() { Values = new List<string>(); }
        public ReportParameter(string name, string value) : this() { Name = name; Values.Add(value); }
        public string Name { get; set; }
        public List<string> Values { get; private set; }
    }

    public sealed class SubreportProcessingEventArgs : EventArgs
    {
        /// <summary>
        /// Only the subreport name and an empty DataSources collection are given. The public class
        /// also exposes the subreport's Parameters and DataSourceNames.
        /// </summary>
        internal SubreportProcessingEventArgs(string reportPath)
        {
            ReportPath = reportPath;
            DataSources = new ReportDataSourceCollection();
        }
        public string ReportPath { get; private set; }
        public ReportDataSourceCollection DataSources { get; private set; }
    }

    public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);

    public sealed class RenderingCompleteEventArgs : EventArgs
    {
        internal RenderingCompleteEventArgs(Exception exception) { Exception = exception; }
        public Exception Exception { get; private set; }
    }

    public delegate void RenderingCompleteEventHandler(object sender, RenderingCompleteEventArgs e);

    /// <summary>Gives the stream that one rendered page (or the whole output) is written to.</summary>
    public delegate System.IO.Stream CreateStreamCallback(string name, string extension, System.Text.Encoding encoding, string mimeType, bool willSeek);

    /// <summary>A message of the rendering; this stand-in gives none.</summary>
    public sealed class Warning
    {
        public string Code { get; internal set; }
        public string Message { get; internal set; }
    }

    /// <summary>Texts of the viewer's user interface.</summary>
    public interface IReportViewerMessages
    {
        string BackButtonToolTip { get; }
        string BackMenuItemText { get; }
        string ChangeCredentialsText { get; }
        string CurrentPageTextBoxToolTip { get; }
        string DocumentMapButtonToolTip { get; }
        string DocumentMapMenuItemText { get; }
        string ExportButtonToolTip { get; }
        string ExportMenuItemText { get; }
        string FalseValueText { get; }
        string FindButtonText { get; }
        string FindButtonToolTip { get; }
        string FindNextButtonText { get; }
        string FindNextButtonToolTip { get; }
        string FirstPageButtonToolTip { get; }
        string LastPageButtonToolTip { get; }
        string NextPageButtonToolTip { get; }
        string NoMoreMatches { get; }
        string NullCheckBoxText { get; }
        string NullCheckBoxToolTip { get; }
        string NullValueText { get; }
        string PageOf { get; }
        string PageSetupButtonToolTip { get; }
        string PageSetupMenuItemText { get; }
        string ParameterAreaButtonToolTip { get; }
        string PasswordPrompt { get; }
        string PreviousPageButtonToolTip { get; }
        string PrintButtonToolTip { get; }
        string PrintLayoutButtonToolTip { get; }
        string PrintLayoutMenuItemText { get; }
        string PrintMenuItemText { get; }
        string ProgressText { get; }
        string RefreshButtonToolTip { get; }
        string RefreshMenuItemText { get; }
        string SearchTextBoxToolTip { get; }
        string SelectAValue { get; }
        string SelectAll { get; }
        string StopButtonToolTip { get; }
        string StopMenuItemText { get; }
        string TextNotFound { get; }
        string TotalPagesToolTip { get; }
        string TrueValueText { get; }
        string UserNamePrompt { get; }
        string ViewReportButtonText { get; }
        string ViewReportButtonToolTip { get; }
        string ZoomControlToolTip { get; }
        string ZoomMenuItemText { get; }
        string ZoomToPageWidth { get; }
        string ZoomToWholePage { get; }
    }
}

namespace Microsoft.ReportingServices.ReportRendering
{
    // The program only names this namespace in a using directive.
    internal static class NevterJelolo { }
}
