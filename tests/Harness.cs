using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ImageDivider.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ImageDivider.Tests
{
    /// <summary>
    /// Drives a shown MainForm as a user does, through its own controls, handlers and worker (private,
    /// so reached by reflection), with image files it makes in a folder of its own.
    /// </summary>
    sealed class Harness : IDisposable
    {
        private const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public readonly MainForm Form;
        public readonly string Source = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        public readonly string Output = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        /// <summary>The setting the last drop handed to the worker.</summary>
        public ConvertSetting Setting;

        private RunWorkerCompletedEventArgs completed;

        /// <param name="defaults">Start from the default settings; false keeps what Settings.Default holds.</param>
        public Harness(bool defaults = true)
        {
            if (defaults)
            {
                foreach (SettingsProperty property in Settings.Default.Properties)
                {
                    Settings.Default[property.Name] = TypeDescriptor.GetConverter(property.PropertyType)
                        .ConvertFromInvariantString((string)property.DefaultValue);
                }
            }
            Form = new MainForm();
            Form.Show();
            Get<TextBox>("txtSaveFolder").Text = Output;

            // The form's own completion handler ends in a modal summary box: keep what it is given instead.
            BackgroundWorker worker = Get<BackgroundWorker>("bgConvert");
            worker.RunWorkerCompleted -= (RunWorkerCompletedEventHandler)Delegate.CreateDelegate(
                typeof(RunWorkerCompletedEventHandler), Form, "bgConvert_RunWorkerCompleted");
            worker.RunWorkerCompleted += (sender, e) => completed = e;
            worker.DoWork += (sender, e) => Setting = (ConvertSetting)e.Argument;
        }

        public T Get<T>(string field)
        {
            return (T)typeof(MainForm).GetField(field, Members).GetValue(Form);
        }

        public object Call(string method, params object[] arguments)
        {
            return typeof(MainForm).GetMethod(method, Members).Invoke(Form, arguments);
        }

        /// <summary>
        /// Drops the files on the drop panel and pumps messages until the worker is done.
        /// </summary>
        public RunWorkerCompletedEventArgs Drop(params string[] files)
        {
            completed = null;
            // A message box would wait for a click: close any that opens, and fail.
            string message = null;
            System.Windows.Forms.Timer boxCloser = new System.Windows.Forms.Timer { Interval = 500 };
            boxCloser.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name == "MessageBoxForm").ToList())
                {
                    message = box.Text;
                    box.Close();
                }
            };
            boxCloser.Start();
            Call("dropPanel_DragDrop", Get<Panel>("dropPanel"),
                new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            BackgroundWorker worker = Get<BackgroundWorker>("bgConvert");
            DateTime limit = DateTime.Now.AddMinutes(1);
            while (completed == null && worker.IsBusy && DateTime.Now < limit)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            boxCloser.Dispose();
            Assert.Null(message);
            Assert.NotNull(completed);
            return completed;
        }

        /// <summary>
        /// Saves a PNG in the source folder: the first colour fills the top half (the left half when
        /// leftRight), the second colour the rest.
        /// </summary>
        public string Image(string name, int width, int height, Color first, Color second, bool leftRight = false)
        {
            using (Bitmap bitmap = new Bitmap(width, height))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(second);
                using (Brush brush = new SolidBrush(first))
                {
                    graphics.FillRectangle(brush, leftRight ? new Rectangle(0, 0, width / 2, height) : new Rectangle(0, 0, width, height / 2));
                }
                return Save(name, bitmap);
            }
        }

        public string Save(string name, Bitmap bitmap)
        {
            string path = Path.Combine(Source, name);
            bitmap.Save(path, ImageFormat.Png);
            return path;
        }

        /// <summary>The names in the save folder, in name order.</summary>
        public string[] Saved()
        {
            return Directory.GetFiles(Output).Select(Path.GetFileName).OrderBy(name => name, StringComparer.Ordinal).ToArray();
        }

        /// <summary>Checks a saved image's size and the colour at a point given as fractions of it.</summary>
        public void AssertImage(string name, int width, int height, Color color, float x = 0.5f, float y = 0.5f)
        {
            using (Bitmap bitmap = new Bitmap(Path.Combine(Output, name)))
            {
                Assert.Equal(new Size(width, height), bitmap.Size);
                Color pixel = bitmap.GetPixel((int)(x * (width - 1)), (int)(y * (height - 1)));
                Assert.True(Math.Abs(pixel.R - color.R) < 60 && Math.Abs(pixel.G - color.G) < 60 && Math.Abs(pixel.B - color.B) < 60,
                    name + " has " + pixel + " where " + color + " was expected");
            }
        }

        public void Dispose()
        {
            Form.Dispose();
            Directory.Delete(Source, true);
            if (Directory.Exists(Output))
            {
                Directory.Delete(Output, true);
            }
        }
    }
}
