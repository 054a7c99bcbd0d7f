/*
 * Defines the WPF application class; its constructor adds no setup of its own.
 */
using System.Windows;


namespace XamDataGridFormulaEditor
{
    public partial class App : Application
    {
        public App()
        {
        }
    }
}
