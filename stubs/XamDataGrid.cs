// Stand-in for the grid control that MainWindow.xaml names, built on WPF's own DataGrid. It holds
// only the members the program calls.
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Xml.Linq;

[assembly: XmlnsDefinition("http://infragistics.com/DataPresenter", "Stubs.DataPresenter")]

namespace Stubs.DataPresenter
{
	/// <summary>
	/// A DataGrid that shows <see cref="DataSource"/> and can save and restore its column layout.
	/// </summary>
	public class XamDataGrid : DataGrid
	{
		static readonly TypeConverter WidthConverter = new DataGridLengthConverter();

		/// <summary>
		/// The object the grid shows.
		/// </summary>
		public object DataSource
		{
			get { return ItemsSource; }
			set { ItemsSource = (IEnumerable)value; }
		}

		/// <summary>
		/// The current layout as XML: each column's field, position and width.
		/// </summary>
		public string SaveCustomizations()
		{
			return new XElement("Customizations",
				Columns.Select(column => new XElement("Column",
					new XAttribute("Field", column.SortMemberPath),
					new XAttribute("DisplayIndex", column.DisplayIndex),
					new XAttribute("Width", WidthConverter.ConvertToInvariantString(column.Width))))).ToString();
		}

		/// <summary>
		/// Puts a layout from <see cref="SaveCustomizations"/> back onto the columns with the same
		/// field. An empty string changes nothing.
		/// </summary>
		public void LoadCustomizations(string customizations)
		{
			if (string.IsNullOrEmpty(customizations))
				return;

			// Placed in ascending order, each column's move leaves the ones placed before it where
			// they are.
			var saved = XElement.Parse(customizations).Elements("Column")
				.OrderBy(element => (int)element.Attribute("DisplayIndex"));
			foreach (XElement element in saved)
			{
				DataGridColumn column = Columns.FirstOrDefault(c => c.SortMemberPath == (string)element.Attribute("Field"));
				if (column == null)
					continue;
				column.DisplayIndex = (int)element.Attribute("DisplayIndex");
				column.Width = (DataGridLength)WidthConverter.ConvertFromInvariantString((string)element.Attribute("Width"));
			}
		}
	}
}
