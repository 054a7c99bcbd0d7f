namespace Infragistics.Controls.Charts.Messaging
{
	/// <summary>
	/// How a sparkline draws its values.
	/// </summary>
	internal enum SparklineDisplayType
	{
		/// <summary>
		/// One column per value, from the crossing.
		/// </summary>
		Column,

		/// <summary>
		/// Columns of equal height, up for a win and down for a loss.
		/// </summary>
		WinLoss
	}
}
