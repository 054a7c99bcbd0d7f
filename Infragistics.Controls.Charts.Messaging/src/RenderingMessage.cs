namespace Infragistics.Controls.Charts.Messaging
{
	/// <summary>
	/// Base class of the messages that carry rendering results from the renderer to the view.
	/// </summary>
	internal class RenderingMessage
	{
	}
}
