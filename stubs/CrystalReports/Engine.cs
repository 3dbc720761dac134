// Stand-in for the Crystal Reports engine (a renderer, not served by any registry): a report keeps the
// data source it is given and hands it back (DataSource); it has no layout, prints nothing and renders nothing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        public PrintOptions PrintOptions { get; } = new PrintOptions();
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();

        /// <summary>The data source last given by SetDataSource (a DataTable or a DataSet), or null.</summary>
        public object DataSource { get; private set; }

        public void SetDataSource(DataTable dataTable) { DataSource = dataTable; }
        public void SetDataSource(DataSet dataSet) { DataSource = dataSet; }

        /// <summary>There is no printer behind the stand-in: the call is accepted and nothing is printed.</summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN) { }

        public void Close() { DataSource = null; }
    }

    /// <summary>Base of the typed report classes; they override the names of their embedded layout.</summary>
    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
    }

    /// <summary>The five standard sections, Section1 to Section5, by name or by position.</summary>
    public class ReportDefinition
    {
        public Sections Sections { get; } = new Sections();
    }

    public class Sections
    {
        readonly List<Section> items = new List<Section>();

        public Sections()
        {
            for (int i = 1; i <= 5; i++)
                items.Add(new Section("Section" + i));
        }

        public Section this[int index] { get { return items[index]; } }
        public Section this[string name] { get { return items.Find(s => s.Name == name); } }
    }

    public class Section
    {
        public Section(string name) { Name = name; }
        public string Name { get; }
    }

    public class PrintOptions
    {
        public string PrinterName { get; set; }
        public PageMargins PageMargins { get; private set; } = new PageMargins();
        public void ApplyPageMargins(PageMargins margins) { PageMargins = margins; }
    }
}

namespace CrystalDecisions.CrystalReports { internal class NamespaceMarker { } }

namespace CrystalDecisions.Shared
{
    public class PageMargins
    {
        public int leftMargin, topMargin, rightMargin, bottomMargin;

        public PageMargins() { }

        public PageMargins(int leftMargin, int topMargin, int rightMargin, int bottomMargin)
        {
            this.leftMargin = leftMargin;
            this.topMargin = topMargin;
            this.rightMargin = rightMargin;
            this.bottomMargin = bottomMargin;
        }
    }

    public enum PrintMode { ActivePageOnly }

    /// <summary>Named by the report classes' toolbox attribute only.</summary>
    public class ExportOptions { }

    public class RequestContext { }
}

namespace CrystalDecisions.ReportSource
{
    /// <summary>What the CachedCrystalReport_* factories provide.</summary>
    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport();
        string GetCustomizedCacheKey(RequestContext request);
    }

    public static class CachedReportConstants
    {
        /// <summary>No report cache exists behind the stand-in; the factories only pass this value on.</summary>
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.Zero;
    }
}
