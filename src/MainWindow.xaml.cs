using System.Linq;

namespace WpfApplication7
{
    using System.Collections;
    using System.Windows;
    using Telerik.Windows.Controls.GridView;

    public partial class MainWindow : Window
    {
        /// <summary>
        /// Order matters: the view model is set after InitializeComponent, so the grid's Data
        /// binding resolves against it once the tree exists.
        /// </summary>
        public MainWindow()
        {
            this.InitializeComponent();
            this.DataContext = new MainViewModel();
        }

        private void RadGridView_Drop(object sender, DragEventArgs e)
        {
            // The mouse state is not updated during a drag, so the drop's own position is taken,
            // relative to the window; the first hit GridViewRow is the drop target.
            GridViewRow row = SampleGrid.GetElementsInHostCoordinates<GridViewRow>(e.GetPosition(this)).FirstOrDefault();
            if (row != null)
            {
                // IndexOf is the position in the source list, not the display order, and returns
                // -1 if the row's item is not found.
                MessageBox.Show("Dropped on row:" + ((IList)SampleGrid.ItemsSource).IndexOf(row.DataContext));
            }
        }
    }
}
