/*
 * Declares handler signatures for tab events and tab reordering notifications.
 */
namespace WelveVo.VelteRex
{
    public delegate void TabEventsDelegate(object sender, TabEventArgs e);

    public delegate void TabsReorderedEventDelegate(
        object sender, TabsReorderedEventArgs e);
}
