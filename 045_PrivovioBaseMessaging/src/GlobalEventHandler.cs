/*
 * Callback signature stored per event name and invoked by EventManager.
 */
namespace Privovio.Base.Messaging
{
    public delegate void GlobalEventHandler(object sender, GlobalEventArgs e);
}
