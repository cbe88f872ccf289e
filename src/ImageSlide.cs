using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Media_Renamer
{
    /// <summary>
    /// Picture strip that shows one picture at a time, scaled into its area; a click shows the
    /// next. Dropped .png, .jpg and .jpeg files are added, each Image's Tag holding its MIME type.
    /// </summary>
    public class ImageSlide : UserControl
    {
        private List<Image> _images = new List<Image>();
        /// <summary>
        /// Index of the picture on screen, -1 for none
        /// </summary>
        private int _current = -1;

        public ImageSlide()
        {
            this.BorderStyle = BorderStyle.FixedSingle;
            this.DoubleBuffered = true;
        }

        public void addImage(Image image)
        {
            _images.Add(image);
            showImage(_images.Count - 1);
        }

        public Image[] getImages()
        {
            return _images.ToArray();
        }

        /// <summary>
        /// Removes the picture on screen and shows the one that takes its place
        /// </summary>
        public void Delete()
        {
            if (_current < 0)
                return;
            _images.RemoveAt(_current);
            showImage(Math.Min(_current, _images.Count - 1));
        }

        /// <summary>
        /// Lets go of the picture on screen, so that the pictures can be rewritten
        /// </summary>
        public void FreeImage()
        {
            showImage(-1);
        }

        public void Clear()
        {
            _images.Clear();
            showImage(-1);
        }

        private void showImage(int index)
        {
            _current = index;
            this.Invalidate();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (_images.Count > 0)
                showImage((_current + 1) % _images.Count);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_current < 0)
                return;
            Image image = _images[_current];
            float scale = Math.Min((float)ClientSize.Width / image.Width, (float)ClientSize.Height / image.Height);
            int width = (int)(image.Width * scale);
            int height = (int)(image.Height * scale);
            e.Graphics.DrawImage(image, (ClientSize.Width - width) / 2, (ClientSize.Height - height) / 2, width, height);
        }

        protected override void OnDragEnter(DragEventArgs e)
        {
            base.OnDragEnter(e);
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            foreach (string file in (string[])e.Data.GetData(DataFormats.FileDrop))
            {
                string extension = Path.GetExtension(file).ToLower();
                if (extension == ".png" || extension == ".jpg" || extension == ".jpeg")
                {
                    // Read through memory, so that the file is not kept open
                    Image image = Image.FromStream(new MemoryStream(File.ReadAllBytes(file)));
                    image.Tag = extension == ".png" ? "image/png" : "image/jpeg";
                    addImage(image);
                }
            }
        }
    }
}
