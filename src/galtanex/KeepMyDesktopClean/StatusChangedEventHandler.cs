/*
 * Declares the handler signature for events that report a status change.
 */
namespace galtanex.KeepMyDesktopClean
{
	public delegate void StatusChangedEventHandler(object sender, StatusChangedEventArgs e);
}
