// The main menu's About, Exit, Help Center and Lessons Center buttons, and the centres behind them.
using Xunit;

namespace Tests
{
    /// <summary>
    /// Each test starts its own session at the main menu, drives it with text commands and checks
    /// the dumps, the system database or the player's state.
    /// </summary>
    public class Main_Menu_Tests
    {
        private const string Help_Center = "Grand Holder/Help Center/";

        private const string Introduction = Help_Center + "Introduction/";

        private const string Lessons = "Grand Holder/Lessons Center/Lessons List/Main Container/";

        /// <summary>
        /// Lessons opened from the main menu use this bar, not the editor's bar.
        /// </summary>
        private const string Lesson_Bar = "Grand Holder/Lesson with Parent with No Back Object Bar/";

        [Fact]
        public void About_Takes_The_Place_Of_The_Menu_Until_Back()
        {
            using (Program_Session Session = new Program_Session())
            {
                // Start returns the first dump, which holds a Starter line that later menu dumps
                // lack. The line is removed so the dumps can be compared exactly.
                string Menu_Screen = Session.Start().Replace("Starter\n", "");
                string About_Screen = Session.Execute("tap Grand Holder/Main Menu/About Button", "show");
                Assert.Contains("  About Form\n    Back Button\n", About_Screen);
                Assert.Contains("Version Text Holder \"Version 2018.08.01\"", About_Screen);
                // About takes the menu's place instead of showing over it.
                Assert.DoesNotContain("Main Menu", About_Screen);
                // Back restores the menu's exact dump.
                Assert.Equal(Menu_Screen, Session.Execute("tap Grand Holder/About Form/Back Button", "show"));
            }
        }

        [Fact]
        public void Exit_Ends_The_Program()
        {
            using (Program_Session Session = new Program_Session())
            {
                Session.Start();
                Session.Execute("tap Grand Holder/Main Menu/Exit Button");
                // The exit shows up as the player's Has_Quit flag being set.
                Assert.True(Session.Player_Reference.Has_Quit);
            }
        }

        [Fact]
        public void Help_Center_Toggle_Writes_The_Flag_That_The_Next_Opening_Shows()
        {
            using (Program_Session Session = new Program_Session())
            {
                Session.Start();
                // The toggle starts unchecked, shown as [ ].
                Assert.Contains("Don't Show Again Toggle [ ]", Session.Execute("tap Grand Holder/Main Menu/Help Center Button", "show"));
                // Tapping the toggle checks it.
                Assert.Contains("Don't Show Again Toggle [x]", Session.Execute("tap " + Introduction + "Introduction Body/Don't Show Again Toggle", "show"));
                // The flag is written to the system database at once, before the Help Center
                // closes.
                Assert.Equal(1L, Program_Session.Query(Session.System_Database_Path, "Select Flag From Help_Center_Flag_Table"));
                Assert.DoesNotContain("Help Center\n", Session.Execute("tap " + Introduction + "Close Button Holder/Close Button", "show"));
                // On reopening, the toggle shows checked, following the stored flag.
                Assert.Contains("Don't Show Again Toggle [x]", Session.Execute("tap Grand Holder/Main Menu/Help Center Button", "show"));
            }
        }

        [Fact]
        public void Help_Center_Pages_Step_By_Their_Tags_And_Back_Returns_To_The_Introduction()
        {
            using (Program_Session Session = new Program_Session())
            {
                Session.Start();
                Session.Execute("tap Grand Holder/Main Menu/Help Center Button");
                // Let's Get Started opens page 1.
                Assert.Contains("      Page 1 Content\n", Session.Execute("tap " + Introduction + "Let's Get Started Button Holder/Let's Get Started Button", "show"));
                // Next and Previous each step one page.
                Assert.Contains("      Page 2 Content\n", Session.Execute("tap " + Help_Center + "Helpful Information/Bottom Bar/Next Button", "show"));
                Assert.Contains("      Page 1 Content\n", Session.Execute("tap " + Help_Center + "Helpful Information/Bottom Bar/Previous Button", "show"));
                // For pages reached through Let's Get Started, Back returns to the Introduction
                // and the page leaves the dump.
                string Introduction_Screen = Session.Execute("tap " + Help_Center + "Helpful Information/Top Bar/Back Button", "show");
                Assert.Contains("  Help Center\n    Introduction\n", Introduction_Screen);
                Assert.DoesNotContain("Page 1 Content", Introduction_Screen);
            }
        }

        [Fact]
        public void Information_List_Categories_Open_And_Close_And_Items_Open_Their_Pages()
        {
            using (Program_Session Session = new Program_Session())
            {
                Session.Start();
                Session.Execute("tap Grand Holder/Main Menu/Help Center Button");
                string List_Screen = Session.Execute("tap " + Introduction + "Search Information Button Holder/Search Information Button", "show");
                // Categories start closed, each showing the plus image.
                Assert.Contains("Category Item 1\n          Plus Minus Image [Plus Image File]\n        Category Item 2", List_Screen);
                string Open_Screen = Session.Execute("tap " + Help_Center + "Information List/Categories/Category Item 1", "show");
                // Opening a category swaps in the minus image and inserts its subitems container
                // directly after it.
                Assert.Contains("Plus Minus Image [Minus Image File]\n        Subitems Container 1\n          Information Item 1\n", Open_Screen);
                // A second tap gives back the exact earlier dump.
                Assert.Equal(List_Screen, Session.Execute("tap " + Help_Center + "Information List/Categories/Category Item 1", "show"));
                // Category 2 must be open for Information Item 12 to be in the tree.
                Session.Execute("tap " + Help_Center + "Information List/Categories/Category Item 2");
                Assert.Contains("      Page 12 Content\n", Session.Execute("tap " + Help_Center + "Information List/Categories/Subitems Container 2/Information Item 12", "show"));
                // Here Back returns to the Information List that the page was opened from.
                Assert.Contains("  Help Center\n    Information List\n", Session.Execute("tap " + Help_Center + "Helpful Information/Top Bar/Back Button", "show"));
            }
        }

        [Fact]
        public void Lessons_Center_Steps_Through_The_Lessons_And_Goes_Back_To_The_Menu()
        {
            using (Program_Session Session = new Program_Session())
            {
                string Menu_Screen = Session.Start().Replace("Starter\n", "");
                string List_Screen = Session.Execute("tap Grand Holder/Main Menu/Lessons Center Button", "show");
                Assert.Contains("Grand Holder\n  Lessons Center\n    Lessons List\n", List_Screen);
                // Opened from the menu, the Lessons Center uses the No Back Object Bar variant.
                Assert.Contains("  Lessons Center with No Back Object Bar\n", List_Screen);
                Assert.False(Program_Session.Banner_Is_Shown());
                Assert.Contains("Subitems Container 1\n          Lesson Item 1\n", Session.Execute("tap " + Lessons + "Category Item 1", "show"));
                // A second tap closes the category.
                Assert.DoesNotContain("Subitems Container 1", Session.Execute("tap " + Lessons + "Category Item 1", "show"));
                // The category is opened again so its lesson items can be tapped.
                Session.Execute("tap " + Lessons + "Category Item 1");
                Assert.Contains("    Lesson\n      Lesson 27 Content\n  Lesson with Parent with No Back Object Bar\n", Session.Execute("tap " + Lessons + "Subitems Container 1/Lesson Item 27", "show"));
                Assert.Contains("Lesson 28 Content", Session.Execute("tap " + Lesson_Bar + "Next Button", "show"));
                // Next at lesson 28 still shows lesson 28.
                Assert.Contains("Lesson 28 Content", Session.Execute("tap " + Lesson_Bar + "Next Button", "show"));
                Assert.Contains("Lesson 27 Content", Session.Execute("tap " + Lesson_Bar + "Previous Button", "show"));
                // Back from a lesson returns to the lessons list.
                Assert.Contains("Lessons List", Session.Execute("tap " + Lesson_Bar + "Back Button", "show"));
                Session.Execute("tap " + Lessons + "Subitems Container 1/Lesson Item 1");
                // Previous at lesson 1 still shows lesson 1.
                Assert.Contains("Lesson 1 Content", Session.Execute("tap " + Lesson_Bar + "Previous Button", "show"));
                Session.Execute("tap " + Lesson_Bar + "Back Button");
                // Back from the lesson, then Back from the Lessons Center, restores the exact menu
                // dump.
                Assert.Equal(Menu_Screen, Session.Execute("tap Grand Holder/Lessons Center with No Back Object Bar/Back Button", "show"));
                Assert.True(Program_Session.Banner_Is_Shown());
                // No exception was recorded by the player during the whole run.
                Assert.Empty(Session.Player_Reference.Exceptions);
            }
        }
    }
}
