/*
 * Declares the handler signature for security messages raised by a Security sender.
 */
namespace RendaLor.Security
{
	public delegate void SecurityMessageHandler(Security sender, SecurityMessageEventArgs e);
}
