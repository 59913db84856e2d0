// Stand-in for the DevExpress.Utils, DevExpress.Drawing, DevExpress.Drawing.Printing and
// DevExpress.DataAccess.ObjectBinding types (not served here) that the reports' designer code uses:
// plain values and a data source component holding the object the report is bound to.
using System.ComponentModel;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False }

    /// <summary>A point in report units.</summary>
    public readonly record struct PointFloat(float X, float Y);
}

namespace DevExpress.Drawing
{
    [Flags]
    public enum DXFontStyle { Regular = 0, Bold = 1 }

    public record DXFont(string Name, float Size, DXFontStyle Style = DXFontStyle.Regular);

    public record DXMargins(float Left, float Right, float Top, float Bottom);
}

namespace DevExpress.Drawing.Printing
{
    public enum DXPaperKind { A4 }
}

namespace DevExpress.DataAccess.ObjectBinding
{
    /// <summary>
    /// Holds the object (or, at design time, the type) a report is bound to; joins the container it
    /// is made with, so disposing the container disposes it.
    /// </summary>
    public class ObjectDataSource : Component, ISupportInitialize
    {
        public ObjectDataSource(IContainer container) => container.Add(this);

        public object? DataSource { get; set; }
        public string Name { get; set; } = "";

        public void BeginInit() { }
        public void EndInit() { }
    }
}
