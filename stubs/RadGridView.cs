// Stand-in for the commercial grid library, which no registry here serves: it holds only what
// the program uses, and WPF's own DataGrid does the work.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    using System.Windows;
    using System.Windows.Controls;
    using Telerik.Windows.Controls.GridView;

    /// <summary>
    /// A DataGrid whose rows are GridViewRow containers.
    /// </summary>
    public class RadGridView : DataGrid
    {
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new GridViewRow();
        }
    }
}

namespace Telerik.Windows.Controls.GridView
{
    using System.Windows.Controls;

    /// <summary>
    /// A grid row; its DataContext is the item it shows.
    /// </summary>
    public class GridViewRow : DataGridRow
    {
    }
}
