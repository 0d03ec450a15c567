/*
 * Checks that the library's delegate types can back events declared in another class. Each test
 * adds a handler that copies the event data into a local, raises the event from inside the class,
 * and asserts on what the handler saw.
 */
namespace WelveVo.VelteRex.Tests
{
    using WelveVo.VelteRex.PELRITOEditBox;
    using Xunit;

    /// <summary>
    /// A program's class declares events of the library's delegates and raises them.
    /// </summary>
    public class EventTests
    {
        /// <summary>
        /// xUnit builds a new instance of the test class for each test, so every test starts with
        /// only the handler it adds itself.
        /// </summary>
        public event TabEventsDelegate TabSelected;

        public event TabsReorderedEventDelegate TabsReordered;

        public event EditComplete EditCompleted;

        [Fact]
        public void TabNotificationTellsWhichTab()
        {
            int seen = -1;
            TabSelected += (sender, e) => seen = e.TabIndex;
            TabSelected(this, new TabEventArgs(3));
            Assert.Equal(3, seen);
        }

        [Fact]
        public void TabReorderTellsOldAndNewPlace()
        {
            TabsReorderedEventArgs seen = null;
            TabsReordered += (sender, e) => seen = e;
            TabsReordered(this, new TabsReorderedEventArgs(1, 4));
            Assert.Equal(1, seen.OldTabIndex);
            Assert.Equal(4, seen.NewTabIndex);
        }

        [Fact]
        public void EditCompleteCarriesTheText()
        {
            string seen = null;
            EditCompleted += (sender, editArgs) => seen = editArgs.EditText;
            EditCompleted(this, new EditEventArgs("done"));
            Assert.Equal("done", seen);
        }
    }
}
