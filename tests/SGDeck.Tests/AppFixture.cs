/*
 * Starts one shared main window for all window tests and gives test classes helpers to drive it.
 * The fixture builds a temporary folder holding a copy of carddb.xml and an empty collection file.
 * It points the working directory and the per-user registry value "Collection Path" at that
 * folder, then runs MainForm on its own STA thread and blocks until the form is shown. Test
 * classes in the "app" collection get this one instance and reach every control through Do, which
 * marshals the call onto the UI thread. Parallel tests are turned off so no two tests touch the
 * window at once, and Dispose closes the form and restores the registry value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Aga.Controls.Tree;
using Microsoft.Win32;
using SGDeck;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SGDeck.Tests
{
    /// <summary>
    /// One MainForm for the whole run, as Program starts it, on its own UI thread, in a
    /// temporary folder holding a copy of the sample carddb.xml and an empty collection file.
    /// </summary>
    public sealed class AppFixture : IDisposable
    {
        readonly Thread ui;
        /// <summary>
        /// The registry value found before the fixture overwrote it. It is null when there was
        /// none, which makes Dispose delete the value instead of writing it back.
        /// </summary>
        readonly object oldCollectionPath;

        public AppFixture()
        {
            Dir = Path.Combine(Path.GetTempPath(), "sgdeck-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "carddb.xml"), Path.Combine(Dir, "carddb.xml"));
            File.WriteAllText(Path.Combine(Dir, "collection.xml"), "<collection />");
            // From here on, relative paths used by the process resolve inside Dir.
            Environment.CurrentDirectory = Dir;
            RegistryKey key = Registry.CurrentUser.CreateSubKey("SGDeck");
            oldCollectionPath = key.GetValue("Collection Path");
            // Written before the UI thread starts, so the value is already in place when MainForm
            // is constructed.
            key.SetValue("Collection Path", Path.Combine(Dir, "collection.xml"));
            key.Close();

            // Form is assigned on the UI thread before Shown can fire, so Form is set by the time
            // WaitOne returns on the test thread.
            ManualResetEvent shown = new ManualResetEvent(false);
            ui = new Thread(() =>
            {
                Form = new MainForm();
                Form.Shown += delegate { shown.Set(); };
                Application.Run(Form);
            });
            // Windows Forms needs an STA thread. As a background thread it will not keep the test
            // process alive if Application.Run never returns.
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            // If the form is not shown within 60 seconds, the assertion throws out of the
            // constructor and the whole collection fails to start.
            Assert.True(shown.WaitOne(TimeSpan.FromSeconds(60)), "the main window did not open");
        }

        public string Dir { get; private set; }
        public MainForm Form { get; private set; }

        public void Dispose()
        {
            // Close has to run on the UI thread. Closing the main form ends Application.Run, which
            // lets the thread finish; Join's result is not checked.
            Form.Invoke(new Action(Form.Close));
            ui.Join(TimeSpan.FromSeconds(10));
            RegistryKey key = Registry.CurrentUser.CreateSubKey("SGDeck");
            if (oldCollectionPath != null)
            {
                key.SetValue("Collection Path", oldCollectionPath);
            }
            else
            {
                // Passing false means no exception is thrown when the value is already absent.
                key.DeleteValue("Collection Path", false);
            }
            key.Close();
        }
    }

    /// <summary>
    /// Binds the name "app" to a single AppFixture instance, shared by every class marked
    /// [Collection("app")].
    /// </summary>
    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }

    /// <summary>
    /// Drives the shared window on its UI thread through its named controls.
    /// </summary>
    [Collection("app")]
    public abstract class WindowTest
    {
        protected readonly AppFixture App;

        /// <summary>
        /// xUnit builds a new test-class instance for each test, so every test starts from the Hero
        /// type with its filters reset. This undoes changes such as J4 switching the view to
        /// Support.
        /// </summary>
        protected WindowTest(AppFixture app)
        {
            App = app;
            Do(() =>
            {
                Set("ftype", "Hero");
                Click("freset");
            });
        }

        protected MainForm Form
        {
            get { return App.Form; }
        }

        /// <summary>
        /// Control.Invoke runs the action synchronously on the UI thread and rethrows its
        /// exceptions here. The helpers below touch controls directly, so they must be called
        /// inside Do.
        /// </summary>
        protected void Do(Action action)
        {
            Form.Invoke(action);
        }

        protected T Do<T>(Func<T> func)
        {
            return (T)Form.Invoke(func);
        }

        protected T Find<T>(string name) where T : Control
        {
            // Searches all nested children. Single throws when the name matches no control or more
            // than one.
            return (T)Form.Controls.Find(name, true).Single();
        }

        protected string Text(string name)
        {
            return Find<Control>(name).Text;
        }

        protected void Set(string name, string text)
        {
            Find<Control>(name).Text = text;
        }

        protected ToolStripItem Item(string name)
        {
            // ToolStrip items are not Controls, so Controls.Find cannot see them. The search
            // covers the three strips and both trees' context menus, and Single requires the name
            // to be unique across all of them.
            ToolStrip[] strips = { Find<ToolStrip>("menuStrip"), Find<ToolStrip>("toolStrip"), Find<ToolStrip>("statusStrip"),
                                   Tree("cardtree").ContextMenuStrip, Tree("decktree").ContextMenuStrip };
            return strips.SelectMany(s => All(s.Items)).Single(i => i.Name == name);
        }

        /// <summary>
        /// Yields items depth first, each menu item before the entries of its drop-down.
        /// </summary>
        static IEnumerable<ToolStripItem> All(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                ToolStripMenuItem menu = item as ToolStripMenuItem;
                if (menu != null)
                {
                    foreach (ToolStripItem child in All(menu.DropDownItems))
                    {
                        yield return child;
                    }
                }
            }
        }

        protected void Click(string name)
        {
            // A name matching exactly one control is clicked as a Button, and the cast throws if
            // that control is not one. Any other name is looked up as a tool strip item.
            Control[] found = Form.Controls.Find(name, true);
            if (found.Length == 1)
            {
                ((Button)found[0]).PerformClick();
            }
            else
            {
                Item(name).PerformClick();
            }
        }

        protected TreeViewAdv Tree(string name)
        {
            return Find<TreeViewAdv>(name);
        }

        /// <summary>
        /// Each group of the tree as "Group: card, card".
        /// </summary>
        protected string[] Groups(string tree)
        {
            // The model's root nodes are the groups and their children are the cards, giving for
            // example "Event: Quick Retreat, Unexpected Ally".
            return Tree(tree).Model.Root.Nodes
                .Select(g => g.Title + ": " + string.Join(", ", g.Nodes.Select(n => n.Title)))
                .ToArray();
        }

        protected string[] Cards(string tree)
        {
            return Tree(tree).Model.Root.Nodes.SelectMany(g => g.Nodes).Select(n => n.Title).ToArray();
        }

        protected Node Card(string tree, string title)
        {
            return Tree(tree).Model.Root.Nodes.SelectMany(g => g.Nodes).Single(n => n.Title == title);
        }

        protected void Select(string tree, string title)
        {
            TreeViewAdv view = Tree(tree);
            // FindNode maps the model node's path to the view's own node, which is what
            // SelectedNode takes.
            view.SelectedNode = view.FindNode(view.Model.GetPath(Card(tree, title)));
        }

        protected static object Field(string name)
        {
            // Reads a private static field of MainForm by reflection. The tests use SetField to
            // place deck_path directly.
            return typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }

        protected static void SetField(string name, object value)
        {
            typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, value);
        }
    }
}
