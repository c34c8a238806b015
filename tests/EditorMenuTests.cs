using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App;
using Xunit;

namespace Program.Tests
{
    // The editor's step-list menu (MenuPanel) as the user reaches it: every command on an empty program,
    // the rename through Search, Select, the delete down to an empty program, Engage On and the page strip.
    public class EditorMenuTests
    {
        private static T Field<T>(object owner, string name)
        {
            return EditorTests.Field<T>(owner, name);
        }

        // Raises a control's or menu item's own event as the user's mouse or keyboard does (its On... method).
        private static void Raise(object target, string method, EventArgs e)
        {
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(target, new object[] { e });
            Application.DoEvents();
        }

        private static readonly MouseEventArgs LeftButton = new MouseEventArgs(MouseButtons.Left, 1, 4, 4, 0);

        // Types the text into Search's box and lets go of Enter (under Mono the box gets no KeyDown for Enter).
        private static void Search(MainForm10 editor, string text)
        {
            MenuPanel menu = EditorTests.OpenMenu(editor);
            ToolStripTextBox box = Field<ToolStripTextBox>(menu, "searchTextBox");
            box.Text = text;
            Raise(box.TextBox, "OnKeyUp", new KeyEventArgs(Keys.Enter));
            EditorTests.CloseMenu(menu);
        }

        // On an empty program every command of the menu leaves the program empty and the editor showing no step.
        [Fact]
        public void EveryCommandOnAnEmptyProgramLeavesItEmpty()
        {
            EditorTests.WithEditor(editor =>
            {
                MenuPanel menu = EditorTests.OpenMenu(editor);
                foreach (string item in new[] { "primaryMenuItem", "secondaryMenuItem", "tertiaryMenuItem" })
                {
                    Raise(Field<ToolStripMenuItem>(menu, item), "OnMouseDown", LeftButton);
                }
                foreach (string item in new[] { "engageOnMenuItem", "reloadMenuItem", "closeMenuItem" })
                {
                    Field<ToolStripMenuItem>(menu, item).PerformClick();
                    Application.DoEvents();
                }
                EditorTests.CloseMenu(menu);
                Search(editor, "Name");
                Assert.Equal(0, EditorTests.Document.LastIndex);
                Assert.Equal(0, EditorTests.Gallery.CurrentIndex);
                Assert.Empty(Field<Panel>(editor, "headerPanel").Controls.OfType<BaseForm2>().Where(p => p.Visible));
            });
        }

        // Search's Enter renames the selected step: the step list and the title show the new name.
        [Fact]
        public void SearchRenamesTheSelectedStep()
        {
            EditorTests.WithEditor(editor =>
            {
                EditorTests.Insert(editor, Strings.GetString(51904));
                EditorTests.Insert(editor, Strings.GetString(72558));
                EditorTests.Select(editor, 2);
                Search(editor, "Board A");
                Assert.Equal("Board A", ((ContentPage)EditorTests.Document.GetItem(2)).Title);
                Assert.Equal("Board A", Field<PageStripControl>(editor, "pager").Items[1]);
                Assert.Equal("Board A", Field<Label>(editor, "titleLabel").Text);
            });
        }

        // Select lists a row per step; the first row chooses the first step and the last row the last one.
        [Fact]
        public void SelectChoosesTheFirstAndTheLastStep()
        {
            EditorTests.WithEditor(editor =>
            {
                EditorTests.Insert(editor, Strings.GetString(51904));
                EditorTests.Insert(editor, Strings.GetString(72558));
                EditorTests.Insert(editor, Strings.GetString(51913));
                MenuPanel menu = EditorTests.OpenMenu(editor);
                ToolStripComboBox rows = Field<ToolStripComboBox>(menu, "selectComboBox");
                Assert.Equal(3, rows.Items.Count);
                rows.SelectedIndex = 2;
                Application.DoEvents();
                Assert.Equal(3, EditorTests.Gallery.CurrentIndex);
                Assert.Same(EditorTests.Document.GetItem(3), EditorTests.ShownPanel(editor).Model);
                rows.SelectedIndex = 0;
                Application.DoEvents();
                Assert.Equal(1, EditorTests.Gallery.CurrentIndex);
                Assert.Same(EditorTests.Document.GetItem(1), EditorTests.ShownPanel(editor).Model);
                EditorTests.CloseMenu(menu);
            });
        }

        // Delete (Tertiar) asks with the step's name (its type's for a step never renamed) and place; deleting the last step leaves no step selected, no
        // row, no title and no panel, and relo brings nothing back.
        [Fact]
        public void DeletingTheLastStepEmptiesTheListAndThePanel()
        {
            EditorTests.WithEditor(editor =>
            {
                EditorTests.Insert(editor, Strings.GetString(51904));
                string type = ((ContentPage)EditorTests.Document.GetItem(1)).DefaultTitle, question = null;
                EditorTests.Answer(DialogResult.Yes, d => question = d.Body);
                MenuPanel menu = EditorTests.OpenMenu(editor);
                Raise(Field<ToolStripMenuItem>(menu, "tertiaryMenuItem"), "OnMouseDown", LeftButton);
                Assert.Equal("Delete '" + type + "' #1?", question);
                Field<ToolStripMenuItem>(menu, "reloadMenuItem").PerformClick();
                EditorTests.CloseMenu(menu);
                Assert.Equal(0, EditorTests.Document.LastIndex);
                Assert.Equal(0, EditorTests.Gallery.CurrentIndex);
                Assert.Empty(Field<PageStripControl>(editor, "pager").Items);
                Assert.Equal(string.Empty, Field<Label>(editor, "titleLabel").Text);
                Assert.Empty(Field<Panel>(editor, "headerPanel").Controls.OfType<BaseForm2>().Where(p => p.Visible));
            });
        }

        // Engage On opens the preferences screen on the selected step's preferences.
        [Fact]
        public void EngageOnOpensThePreferencesOfTheSelectedStep()
        {
            DashboardForm3 preferences = new DashboardForm3();
            using (new ReportScreenTests.Host(preferences))
            {
                EditorTests.WithEditor(editor =>
                {
                    EditorTests.Insert(editor, Strings.GetString(51904));
                    EditorTests.Insert(editor, Strings.GetString(72558));
                    MenuPanel menu = EditorTests.OpenMenu(editor);
                    Field<ToolStripMenuItem>(menu, "engageOnMenuItem").PerformClick();
                    Application.DoEvents();
                    EditorTests.CloseMenu(menu);
                    Assert.Equal(preferences.FormName, AppFlags.CurrentScreen());
                    Assert.Equal(Localizer.Translate(Strings.GetString(49393)), preferences.Title);
                    Assert.Same(EditorTests.Document.GetItem(1), Field<ContentPage>(preferences, "SelectionContext"));
                });
            }
        }

        // A click on a cell of the page strip chooses that page: the steps' channel flags hold it alone.
        [Fact]
        public void AClickOnThePageStripChoosesItsPage()
        {
            bool[] flags = ContentPage.PrimaryFlags;
            EditorTests.WithEditor(editor =>
            {
                PageView2 strip = Field<PageView2>(editor, "pageView");
                int cell = strip.ClientSize.Width / 8;
                Raise(strip, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, cell * 2 + cell / 2, strip.Height / 2, 0));
                Assert.Equal(new[] { false, false, true, false, false, false, false, false }, ContentPage.PrimaryFlags);
            });
            ContentPage.SetPrimaryFlags(flags);
        }
    }
}
