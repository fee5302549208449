/*
 * Runs MainForm end to end through the harness. Each test sets controls, drops PNGs it draws,
 * waits for the worker, then checks the result count, the names in the save folder and sampled
 * pixel colours. Colours are checked with the harness's tolerance, since most outputs are saved as
 * .jpg. Each harness starts from default settings unless it is built with defaults: false.
 * Settings.Default is shared, so the last test can read back what an earlier harness stored when
 * its form closed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ImageDivider.Properties;
using Xunit;

namespace ImageDivider.Tests
{
    /// <summary>
    /// One test a job, through MainForm as the program joins it, then the rules the jobs rest on.
    /// </summary>
    public class MainFormTests
    {
        [Fact]
        public void TopBottomSplitSavesTheTopHalfFirst()
        {
            using (Harness h = new Harness())
            {
                // With default settings the split is top and bottom. a.png and b.png give two
                // halves each, so the result counts four saved files.
                RunWorkerCompletedEventArgs run = h.Drop(h.Image("a.png", 40, 31, Color.Red, Color.Blue), h.Image("b.png", 40, 2, Color.Red, Color.Blue));

                Assert.Equal(4, run.Result);
                Assert.Equal(new[] { "1.jpg", "2.jpg", "3.jpg", "4.jpg" }, h.Saved());
                // The 31 rows split as 15 on top and 16 below, so the odd row goes to the second
                // half.
                h.AssertImage("1.jpg", 40, 15, Color.Red);
                h.AssertImage("2.jpg", 40, 16, Color.Blue);
                // Each half is copied whole: a half one row high keeps that row.
                h.AssertImage("3.jpg", 40, 1, Color.Red);
                h.AssertImage("4.jpg", 40, 1, Color.Blue);
            }
        }

        [Fact]
        public void LeftRightSplitSavesTheRightHalfFirst()
        {
            using (Harness h = new Harness())
            {
                h.Get<RadioButton>("rbDivVertical").Checked = true;
                h.Drop(h.Image("a.png", 41, 20, Color.Red, Color.Blue, leftRight: true), h.Image("b.png", 2, 20, Color.Red, Color.Blue, leftRight: true));

                // Red fills the left 20 of 41 columns and blue the right 21. A blue 1.jpg that is
                // 21 wide shows that the right half is saved first.
                h.AssertImage("1.jpg", 21, 20, Color.Blue);
                h.AssertImage("2.jpg", 20, 20, Color.Red);
                h.AssertImage("3.jpg", 1, 20, Color.Blue);
                h.AssertImage("4.jpg", 1, 20, Color.Red);
            }
        }

        [Fact]
        public void KeepingTheNameForcesNoSplitAndSavesUnderTheOriginalName()
        {
            using (Harness h = new Harness())
            {
                // Unchecking the rename box is expected to force the divide choice to none, which
                // the next line checks.
                h.Get<CheckBox>("chkChangeName").Checked = false;
                Assert.True(h.Get<RadioButton>("rbDivNon").Checked);

                RunWorkerCompletedEventArgs run = h.Drop(h.Image("photo.png", 30, 20, Color.Red, Color.Blue));

                Assert.Equal(1, run.Result);
                Assert.Equal(new[] { "photo.png" }, h.Saved());
                // Sampling at y 0.2 lands in the red top half, which shows the image was saved
                // whole.
                h.AssertImage("photo.png", 30, 20, Color.Red, y: 0.2f);
            }
        }

        [Fact]
        public void RotationTurnsRightOrByTheLongSide()
        {
            using (Harness h = new Harness())
            {
                h.Get<RadioButton>("rbDivNon").Checked = true;
                h.Get<RadioButton>("rbRotateRight").Checked = true;
                h.Drop(h.Image("a.png", 40, 30, Color.Red, Color.Blue));

                // Turned clockwise, the top comes to the right.
                h.AssertImage("1.jpg", 30, 40, Color.Red, x: 0.9f);
                h.AssertImage("1.jpg", 30, 40, Color.Blue, x: 0.1f);
            }
            using (Harness h = new Harness())
            {
                h.Get<RadioButton>("rbDivNon").Checked = true;
                h.Get<RadioButton>("rbRotateByLongSide").Checked = true;
                // By long side, the landscape image stays 40x30 with red on top. The portrait
                // image becomes 40x30 with its red top on the right, so it is turned clockwise.
                h.Drop(h.Image("landscape.png", 40, 30, Color.Red, Color.Blue), h.Image("portrait.png", 30, 40, Color.Red, Color.Blue));

                h.AssertImage("1.jpg", 40, 30, Color.Red, y: 0.1f);
                h.AssertImage("2.jpg", 40, 30, Color.Red, x: 0.9f);
            }
        }

        [Fact]
        public void ResizeFitsTheBoxKeepingTheAspectAndPresetsSetTheBox()
        {
            using (Harness h = new Harness())
            {
                CheckBox resize = h.Get<CheckBox>("chkResize");
                // Resize is unchecked before each click, so the check proves the button itself
                // ticks it. The last preset leaves the box at 480x272.
                var presets = new[] { ("btnPC", "2500", "1600"), ("btnIphone", "1600", "960"), ("btnPSPHigh", "960", "544"), ("btnSetPSPSize", "480", "272") };
                foreach (var (button, width, height) in presets)
                {
                    resize.Checked = false;
                    h.Get<Button>(button).PerformClick();
                    Assert.True(resize.Checked, button);
                    Assert.Equal(width, h.Get<TextBox>("txtWidth").Text);
                    Assert.Equal(height, h.Get<TextBox>("txtHeight").Text);
                }

                h.Get<RadioButton>("rbDivNon").Checked = true;
                h.Drop(h.Image("a.png", 200, 100, Color.Red, Color.Blue), h.Image("b.png", 100, 200, Color.Red, Color.Blue));

                // Each image is scaled by the smaller box ratio. For 200x100 that is min(480/200,
                // 272/100) = 2.4, giving 480x240. For 100x200 it is min(4.8, 1.36) = 1.36, giving
                // 136x272. Both images are enlarged.
                h.AssertImage("1.jpg", 480, 240, Color.Red, y: 0.2f);
                h.AssertImage("2.jpg", 136, 272, Color.Red, y: 0.2f);
            }
        }

        [Fact]
        public void ResizeBoxFallsBackTo640x480ForTextAndFailsTheRunForZero()
        {
            using (Harness h = new Harness())
            {
                h.Get<RadioButton>("rbDivNon").Checked = true;
                h.Get<CheckBox>("chkResize").Checked = true;
                // Text that is not a number gives a 640x480 box, which 320x240 fills exactly at
                // twice its size.
                h.Get<TextBox>("txtWidth").Text = "wide";
                h.Get<TextBox>("txtHeight").Text = "high";
                h.Drop(h.Image("a.png", 320, 240, Color.Red, Color.Blue));
                h.AssertImage("1.jpg", 640, 480, Color.Red, y: 0.2f);

                // Starting at 2 means a file from this run would not be named 1.jpg, so the
                // listing below shows whether it wrote anything.
                h.Get<NumericUpDown>("nudStart").Value = 2;
                h.Get<TextBox>("txtWidth").Text = "0";
                RunWorkerCompletedEventArgs run = h.Drop(h.Image("b.png", 320, 240, Color.Red, Color.Blue));
                // A zero width ends the run with an ArgumentException in the completion's Error,
                // not a message box, which would fail the harness.
                Assert.IsType<ArgumentException>(run.Error);
                Assert.Equal(new[] { "1.jpg" }, h.Saved());
            }
        }

        [Fact]
        public void NamesCountOnFromTheStartNumberWithZeroPaddingAsTheOverwriteCheckListsThem()
        {
            using (Harness h = new Harness())
            {
                h.Get<NumericUpDown>("nudStart").Value = 7;
                h.Get<CheckBox>("chkZeroSuffix").Checked = true;
                h.Get<NumericUpDown>("nudZeroCount").Value = 4;
                // Two images split in two give four names counting up from 7, each padded to four
                // digits.
                h.Drop(h.Image("a.png", 20, 20, Color.Red, Color.Blue), h.Image("b.png", 20, 20, Color.Lime, Color.Yellow));

                string[] names = { "0007.jpg", "0008.jpg", "0009.jpg", "0010.jpg" };
                Assert.Equal(names, h.Saved());
                // 0008 is the blue bottom of a.png and 0009 the top of b.png, so the count runs on
                // across files in drop order.
                h.AssertImage("0008.jpg", 20, 10, Color.Blue);
                h.AssertImage("0009.jpg", 20, 10, Color.Lime);
                // Given the setting the drop handed the worker, GetResultFilePath must list the
                // same full paths, in the same order, as the files written.
                var checkedNames = (List<string>)h.Call("GetResultFilePath", h.Setting);
                Assert.Equal(names.Select(name => Path.Combine(h.Output, name)), checkedNames);
            }
        }

        [Fact]
        public void SortByNameOrdersTheFilesAndOffKeepsTheDropOrder()
        {
            foreach (bool sort in new[] { true, false })
            {
                using (Harness h = new Harness())
                {
                    h.Get<RadioButton>("rbDivNon").Checked = true;
                    h.Get<CheckBox>("chkUseSort").Checked = sort;
                    // b.png is dropped before a.png and each is one solid colour, so the colour of
                    // 1.jpg tells which file went first.
                    h.Drop(h.Image("b.png", 20, 20, Color.Blue, Color.Blue), h.Image("a.png", 20, 20, Color.Red, Color.Red));

                    h.AssertImage("1.jpg", 20, 20, sort ? Color.Red : Color.Blue);
                }
            }
        }

        [Fact]
        public void QualitySettingReachesTheEncoder()
        {
            var sizes = new List<long>();
            foreach (int quality in new[] { 90, 10 })
            {
                using (Harness h = new Harness())
                using (Bitmap noise = new Bitmap(64, 64))
                {
                    // A fixed seed gives both runs the same noise. JPEG compresses noise poorly,
                    // so the quality setting shows in the file size.
                    Random random = new Random(1);
                    for (int x = 0; x < 64; x++)
                    {
                        for (int y = 0; y < 64; y++)
                        {
                            noise.SetPixel(x, y, Color.FromArgb(random.Next(256), random.Next(256), random.Next(256)));
                        }
                    }
                    h.Get<RadioButton>("rbDivNon").Checked = true;
                    h.Get<NumericUpDown>("nudQuality").Value = quality;
                    h.Drop(h.Save("noise.png", noise));
                    sizes.Add(new FileInfo(Path.Combine(h.Output, "1.jpg")).Length);
                }
            }
            // Quality 10 must produce under half the bytes of quality 90. The message lists both
            // sizes.
            Assert.True(sizes[1] < sizes[0] / 2, string.Join(" ", sizes));
        }

        [Fact]
        public void AFileThatIsNotAnImageIsSkippedAndTheOthersKeepTheirNames()
        {
            using (Harness h = new Harness())
            {
                h.Get<CheckBox>("chkChangeName").Checked = false;
                string text = Path.Combine(h.Source, "b.txt");
                File.WriteAllText(text, "not an image");
                // The text file sits between the two images. With names kept, the result counts
                // only the images and both keep their own names.
                RunWorkerCompletedEventArgs run = h.Drop(h.Image("a.png", 20, 20, Color.Red, Color.Blue), text, h.Image("c.png", 20, 20, Color.Red, Color.Blue));

                Assert.Equal(2, run.Result);
                Assert.Equal(new[] { "a.png", "c.png" }, h.Saved());
            }
        }

        /// <summary>
        /// Progress reports run at once on the worker's thread (with Windows Forms' own context kept
        /// from being installed over it), so the dialog's flag, set here while the first file is
        /// worked on as a press of 中断 would, is seen at the next file.
        /// </summary>
        private sealed class InlineContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback callback, object state)
            {
                // The callback runs at once on the posting thread instead of being queued.
                callback(state);
            }
        }

        [Fact]
        public void CancelStopsTheRunBeforeTheNextFile()
        {
            SynchronizationContext context = SynchronizationContext.Current;
            using (Harness h = new Harness())
            {
                // Each progress report sets the dialog's cancel flag, as if the user pressed
                // cancel during the first file.
                h.Get<BackgroundWorker>("bgConvert").ProgressChanged += (sender, e) => h.Get<ProgressForm>("progressForm").Canceled = true;
                // This is set after the harness has built the form. It is undone in finally, along
                // with the saved context, because tests share this thread's state one after
                // another and later tests need the normal Windows Forms context.
                WindowsFormsSynchronizationContext.AutoInstall = false;
                SynchronizationContext.SetSynchronizationContext(new InlineContext());
                try
                {
                    RunWorkerCompletedEventArgs run = h.Drop(h.Image("a.png", 20, 20, Color.Red, Color.Blue), h.Image("b.png", 20, 20, Color.Red, Color.Blue));

                    // Both halves of the first image are saved before the flag is seen, and the
                    // second image is never started.
                    Assert.True(run.Cancelled);
                    Assert.Equal(new[] { "1.jpg", "2.jpg" }, h.Saved());
                }
                finally
                {
                    WindowsFormsSynchronizationContext.AutoInstall = true;
                    SynchronizationContext.SetSynchronizationContext(context);
                }
            }
        }

        [Fact]
        public void DivideAndRotateChoicesAreSavedOnClosingAndRestoredOnLoad()
        {
            using (Harness h = new Harness())
            {
                h.Get<RadioButton>("rbDivVertical").Checked = true;
                h.Get<RadioButton>("rbRotateByLongSide").Checked = true;
                // Closing the form stores both choices in Settings.Default, which is read below
                // after the form is gone.
                h.Form.Close();
            }
            Assert.Equal((int)DivideType.Vertical, Settings.Default.DivideType);
            Assert.Equal((int)RotateType.RotateLongBySide, Settings.Default.RotateType);
            // With defaults: false the stored values are kept, so the new form must load them into
            // its radio buttons.
            using (Harness h = new Harness(defaults: false))
            {
                Assert.True(h.Get<RadioButton>("rbDivVertical").Checked);
                Assert.True(h.Get<RadioButton>("rbRotateByLongSide").Checked);
            }

            // Stored numbers 7 and 9 are expected to load as the horizontal split and no rotation.
            Settings.Default.DivideType = 7;
            Settings.Default.RotateType = 9;
            using (Harness h = new Harness(defaults: false))
            {
                Assert.True(h.Get<RadioButton>("rbDivHorizontal").Checked);
                Assert.True(h.Get<RadioButton>("rbRotateNone").Checked);
            }
        }
    }
}
