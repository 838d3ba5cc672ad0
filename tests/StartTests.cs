/*
 * Checks that each menu item opens its titled list, and that a user without rights gets a message
 * instead of a window.
 */
using System.Linq;
using AssetUI;
using Common;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void menuOpensTheListsOnlyWithTheMenuRight()
        {
            using (MainForm main = Harness.start())
            {
                Assert.Equal("Asset Group Master List", Harness.openList(main, "Asset Group").Text);
                Assert.Equal("Asset Sub Group Master List", Harness.openList(main, "Asset Sub Group").Text);

                Settings.userID = "NO RIGHTS";
                // Closing every open list first means the empty MdiChildren check proves no new
                // list opened.
                foreach (AssetCommonList list in main.MdiChildren.ToList())
                {
                    list.Close();
                }
                var shown = Harness.answering(() => Harness.openList(main, "Asset Group"));
                Assert.Equal(new[] { "You have no right to Asset Group Master List" }, shown);
                Assert.Empty(main.MdiChildren);
            }
        }
    }
}
