/*
 * Tests Order's row setup and change notices: successive Initialize calls must number rows one
 * apart and derive every column from Size, and notices must follow the shared static activation
 * flag, which the test restores afterwards.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;

namespace XamDataGridFormulaEditor.Tests
{
	public class OrderTests
	{
		[Fact]
		public void InitializeFillsARowFromTheRules()
		{
			Order first = Order.Initialize();
			Order order = Order.Initialize();

			Assert.Equal(first.ID + 1, order.ID);
			Assert.Matches(new Regex("^[A-Z]{4}$"), order.Symbol);
			Assert.Contains(order.Side, new[] { "B", "S", "BC", "SS" });
			Assert.Contains(order.Type, new[] { "MKT", "L AGGR", "L BID", "L ASK", "L MID" });
			Assert.InRange(order.Size, 0, 99);
			Assert.Equal(0, order.Filled);
			Assert.Equal(order.Size - order.Filled, order.Remain);
			Assert.Equal("Partial", order.Status);

			// A to T take offsets 4 to 23, U to Z restart at 16; the AA and BA blocks repeat them.
			const string letters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
			foreach (string block in new[] { "", "A", "B" })
				for (int i = 0; i < letters.Length; i++)
				{
					string name = "Column" + block + letters[i];
					object value = typeof(Order).GetProperty(name).GetValue(order);
					// With Size 10, ColumnU (i = 20) must hold 26 and ColumnAT 33; unboxing as
					// decimal requires each column to hold a decimal.
					Assert.True((decimal)(order.Size + (i < 20 ? i + 4 : i - 4)) == (decimal)value, name);
				}
		}

		[Fact]
		public void RaisePropertyChangedSendsNamedChangesOnlyWhileActivated()
		{
			Order order = new Order();
			List<string> seen = new List<string>();
			order.PropertyChanged += (sender, e) => seen.Add(e.PropertyName);
			bool activated = Order.IsPropertyChangedActivated;
			try
			{
				Order.IsPropertyChangedActivated = true;
				order.Symbol = "ABCD";
				Order.IsPropertyChangedActivated = false;
				order.Side = "B";
				order.RaisePropertyChanged(string.Empty);
			}
			finally
			{
				// The flag is static, so restoring it keeps this test's setting from leaking into
				// others.
				Order.IsPropertyChangedActivated = activated;
			}

			// Side, set while the flag was off, must be absent, yet the explicit empty-name raise
			// must arrive.
			Assert.Equal(new[] { "Symbol", string.Empty }, seen);
		}
	}
}
