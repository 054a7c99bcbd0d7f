/*
 * Binds the window's grid to a new TickerBuffer once the window has loaded and starts its feed,
 * and lets two buttons save the grid's customizations to a string and restore them.
 */
using System;
using System.Windows;

namespace XamDataGridFormulaEditor
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Holds the last saved customizations in memory only, replaced by each save and read by
        /// each load.
        /// </summary>
        private string savedXML = String.Empty;
        public MainWindow()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(MainWindow_Loaded);
        }

        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            TickerBuffer buffer = new TickerBuffer();
            this.xamDataGrid1.DataSource = buffer;
            buffer.StartFeed();
        }

        private void saveBtn_Click(object sender, RoutedEventArgs e)
        {
            savedXML = this.xamDataGrid1.SaveCustomizations();
        }

        private void loadBtn_Click(object sender, RoutedEventArgs e)
        {
            this.xamDataGrid1.LoadCustomizations(savedXML);
        }
    }
}
