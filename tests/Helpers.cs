using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Media_Renamer.Tests
{
    /// <summary>
    /// A fresh folder for each test, and the user settings back at their defaults
    /// </summary>
    public abstract class TestBase : IDisposable
    {
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "mr-" + Guid.NewGuid().ToString("N"));

        protected TestBase()
        {
            Directory.CreateDirectory(Dir);
            Properties.Settings.Default.Reset();
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                form.Dispose();
            Directory.Delete(Dir, true);
        }

        /// <summary>
        /// Writes an MP3 file of a few silent MPEG frames, with an ID3v2 tag of these values where any is given
        /// </summary>
        protected string Mp3(string name, string title = null, string artist = null, string track = null, string comment = null)
        {
            string path = Path.Combine(Dir, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            byte[] frame = new byte[417];
            frame[0] = 0xFF; frame[1] = 0xFB; frame[2] = 0x90;
            using (FileStream stream = File.Create(path))
                for (int i = 0; i < 5; i++)
                    stream.Write(frame, 0, frame.Length);
            if (title == null && artist == null && track == null && comment == null)
                return path;
            using (TagLib.File file = TagLib.File.Create(path))
            {
                TagLib.Id3v2.Tag tag = (TagLib.Id3v2.Tag)file.GetTag(TagLib.TagTypes.Id3v2, true);
                tag.SetTextFrame("TIT2", title);
                tag.SetTextFrame("TPE1", artist);
                tag.SetTextFrame("TRCK", track);
                if (comment != null)
                    tag.Comment = comment;
                file.RemoveTags(TagLib.TagTypes.Id3v1);
                file.Save();
            }
            return path;
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        protected static ToolStripItem Item(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem item in items)
            {
                if (item.Name == name)
                    return item;
                ToolStripDropDownItem dropDown = item as ToolStripDropDownItem;
                ToolStripItem found = dropDown == null ? null : Item(dropDown.DropDownItems, name);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// Runs act on the first visible form of type T once the message loop is idle, so a test
        /// can work a modal window; an exception in act closes that window and is kept for Rethrow
        /// </summary>
        protected void WhenShown<T>(Action<T> act) where T : Form
        {
            EventHandler handler = null;
            handler = (sender, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null)
                    return;
                Application.Idle -= handler;
                try
                {
                    act(form);
                }
                catch (Exception ex)
                {
                    _failure = ex;
                    form.Close();
                }
            };
            Application.Idle += handler;
        }

        private Exception _failure;

        /// <summary>
        /// Lists the files in the main window, selects them all and clicks the row menu's item,
        /// with work run on the window of type T that it opens
        /// </summary>
        protected void FromRowMenu<T>(MainForm form, string item, IEnumerable<string> paths, Action<T> work) where T : Form
        {
            foreach (string path in paths)
                form.addFile(path);
            DataGridView grid = Find<DataGridView>(form, "grid");
            grid.ClearSelection();
            foreach (DataGridViewRow row in grid.Rows)
                row.Selected = true;
            WhenShown(work);
            Find<MediaLibrary>(form, "mediaLibrary").ItemContextMenuStrip.Items[item].PerformClick();
            Rethrow();
        }

        /// <summary>
        /// Drops these files on the control, as a drag from a file manager does
        /// </summary>
        protected static void Drop(Control target, params string[] files)
        {
            DragEventArgs drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.All, DragDropEffects.All);
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { drop });
        }

        protected void Rethrow()
        {
            if (_failure != null)
                throw new Exception("Failed in a window", _failure);
        }
    }
}
