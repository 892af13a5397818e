using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuaraRia.Tests
{
    /// <summary>The mix, the source boxes, the webcam and the output, read from the saved frame.</summary>
    public class MixTests
    {
        static readonly Color Red = Color.FromArgb(255, 0, 0), Blue = Color.FromArgb(0, 0, 255), Black = Color.FromArgb(0, 0, 0);

        static string Folder()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>One mix tick, then the picture the DXLib stand-in saves of that frame.</summary>
        static Bitmap Frame(Form1 form)
        {
            Properties.Settings.Default.s_Pictures_Folder = Folder();
            Reach.Call(form, "timerMixVideoAndPassToDriver_Tick", null, EventArgs.Empty);
            Reach.Call(form, "On_Take_Picture");
            return new Bitmap(Directory.GetFiles(Properties.Settings.Default.s_Pictures_Folder, "*.jpg").Single());
        }

        /// <summary>The colour at each point, within the JPEG's loss.</summary>
        static void Shows(Bitmap frame, Color colour, params int[] xy)
        {
            for (int i = 0; i < xy.Length; i += 2)
            {
                Color c = frame.GetPixel(xy[i], xy[i + 1]);
                Assert.True(Math.Abs(c.R - colour.R) + Math.Abs(c.G - colour.G) + Math.Abs(c.B - colour.B) < 90, $"({xy[i]},{xy[i + 1]}) is {c}, not {colour}");
            }
        }

        static string Png(Color colour, int w, int h)
        {
            string file = Folder() + "frame.png";
            using (var b = new Bitmap(w, h))
            using (var g = Graphics.FromImage(b))
            {
                g.Clear(colour);
                b.Save(file, ImageFormat.Png);
            }
            return file;
        }

        /// <summary>The webcam map as the grabber fills it: R,G,B rows, red top-left quarter, the rest blue.</summary>
        static MemoryMappedFile Webcam(int w, int h)
        {
            var map = MemoryMappedFile.CreateOrOpen("DRALANEXWEBCAMBITMAPFROMSAMPLEGRABBER", w * h * 3);
            var bytes = new byte[w * h * 3];
            for (int i = 0; i < w * h; i++)
                bytes[i * 3 + (i % w < w / 2 && i / w < h / 2 ? 0 : 2)] = 255;
            using (var view = map.CreateViewAccessor())
                view.WriteArray(0, bytes, 0, bytes.Length);
            return map;
        }

        static void Tick(Form1 form, string box, bool on) { Reach.Get<CheckBox>(form, box).Checked = on; }

        /// <summary>True once the bitmap was disposed (libgdiplus then refuses its size).</summary>
        static bool Disposed(Image image)
        {
            try { return image.Width < 0; }
            catch (ArgumentException) { return true; }
        }

        [Fact]
        public void EachSourceIsMixedWhereItIsPlacedInLayerOrderAndTheMirrorFlipsIt()
        {
            using (var form = Reach.MainWindow())
            using (var window = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual, Location = new Point(400, 300), Size = new Size(200, 200), BackColor = Blue, TopMost = true })
            using (var map = Webcam(640, 480))
            using (var drawing = new FormDrawToolbarDettached())
            {
                // Screen (1280x1024 fitted to 640 wide, centred: x/2, y/2-16).
                window.Show();
                Reach.Until(() => false, 500);
                Tick(form, "checkBoxScreen", true);
                Reach.Call(form, "timerCaptureScreen_Tick", null, EventArgs.Empty);
                using (var frame = Frame(form))
                {
                    Shows(frame, Blue, 210, 144, 290, 224);
                    Shows(frame, Black, 190, 144, 310, 224, 250, 125);
                }
                // The next capture replaces the kept copy of the last one.
                var kept = Reach.Get<Bitmap>(form, "bmpScreenCaptureLast");
                Reach.Call(form, "timerCaptureScreen_Tick", null, EventArgs.Empty);
                Frame(form).Dispose();
                Assert.True(Disposed(kept));
                window.Hide();
                Tick(form, "checkBoxScreen", false);

                // Webcam: a quarter of the width, top left inside a 1/20 margin; the mirror flips the frame.
                Reach.Call(form, "Fill_Video_Devices");
                Reach.Get<ComboBox>(form, "comboBoxVideoSource").SelectedIndex = 0;
                using (var frame = Frame(form))
                {
                    Shows(frame, Red, 72, 54);
                    Shows(frame, Blue, 152, 114);
                    Shows(frame, Black, 20, 54, 300, 300);
                }
                Tick(form, "checkBox10", true);
                using (var frame = Frame(form))
                {
                    Shows(frame, Red, 567, 54);
                    Shows(frame, Black, 72, 54);
                }
                Tick(form, "checkBox10", false);
                Tick(form, "checkBoxWebcam", false);

                // Movie frames fill the output, also on the ticks between two grabs.
                var grabbed = Reach.Get<LinkedList<string>>(form, "List_Movie_Captured_Images");
                grabbed.AddFirst(Png(Red, 160, 120));
                grabbed.AddFirst(Png(Red, 160, 120));
                Tick(form, "checkBoxMovie", true);
                Reach.Set(form, "bCaptureMovieFrame", true);
                for (int i = 0; i < 2; i++)
                    using (var frame = Frame(form))
                        Shows(frame, Red, 5, 5, 320, 240, 634, 474);
                // The next grab replaces the kept copy of the last frame.
                kept = Reach.Get<Bitmap>(form, "bmpMovieLast");
                Reach.Set(form, "bCaptureMovieFrame", true);
                Frame(form).Dispose();
                Assert.True(Disposed(kept));
                Tick(form, "checkBoxMovie", false);

                // Slideshow: fitted to the width and centred.
                Reach.Get<LinkedList<string>>(form, "List_Images_Slideshow").AddLast(Png(Color.Yellow, 320, 120));
                Tick(form, "checkBoxSlideshow", true);
                using (var frame = Frame(form))
                {
                    Shows(frame, Color.Yellow, 5, 125, 634, 354);
                    Shows(frame, Black, 320, 110, 320, 370);
                }
                // A slideshow file that is gone leaves it out of the frame, and the mix goes on.
                var slides = Reach.Get<LinkedList<string>>(form, "List_Images_Slideshow");
                slides.Clear();
                slides.AddLast(Folder() + "gone.png");
                using (var frame = Frame(form))
                    Shows(frame, Black, 320, 240);
                Assert.True(Reach.Get<Timer>(form, "timerMixVideoAndPassToDriver").Enabled);
                Tick(form, "checkBoxSlideshow", false);

                // Solid colour.
                Tick(form, "checkBoxColor", true);
                using (var frame = Frame(form))
                    Shows(frame, Color.FromArgb(0, 255, 0), 5, 5, 320, 240, 634, 474);
                Tick(form, "checkBoxColor", false);

                // A text layer: light green, half the width, centred.
                Reach.Set(form, "sNewLayerName", "text");
                Reach.Set(form, "itypenewwatermark", 1);
                Reach.Call(form, "timerGotWatermarkNameNowContinue_Tick", null, EventArgs.Empty);
                using (var frame = Frame(form))
                {
                    var text = Enumerable.Range(160, 320).SelectMany(x => Enumerable.Range(200, 80).Select(y => frame.GetPixel(x, y))).Count(c => c.G > 180 && c.R > 90 && c.R < 200);
                    Assert.True(text > 200, text + " light green pixels");
                    Shows(frame, Black, 150, 240, 490, 240);
                }
                // An empty text (as a profile may hold) draws nothing, and the mix goes on.
                var layers = Reach.Get<ArrayList>(form, "WatermarkList");
                Reach.Set(layers[0], "m_sText", "");
                using (var frame = Frame(form))
                    Shows(frame, Black, 320, 240);
                Reach.Set(layers[0], "m_sText", "Hello");

                // An image layer, over the text: half the width, centred.
                Reach.Set(form, "sNewLayerName", "image");
                Reach.Set(form, "itypenewwatermark", 0);
                Reach.Call(form, "timerGotWatermarkNameNowContinue_Tick", null, EventArgs.Empty);
                Reach.Set(layers[1], "m_sImagePath", Png(Red, 200, 100));
                using (var frame = Frame(form))
                {
                    Shows(frame, Red, 165, 165, 475, 315, 320, 240);
                    Shows(frame, Black, 150, 240, 490, 240, 320, 150, 320, 330);
                }
                Tick(form, "checkBoxOverlays", false);

                // A drawing, at its place on the screen.
                Reach.Get<LinkedList<Drawing_Unit>>(drawing, "List_Drawing_Units").AddLast(new Drawing_Unit { type = 1, rect_selectX = 40, rect_selectY = 40, rect_selectWidth = 60, rect_selectHeight = 40, rect_pen_color = Blue });
                Reach.Set(form, "frmDrawToolbarDettached", drawing);
                Tick(form, "checkBox2", true);
                using (var frame = Frame(form))
                {
                    Shows(frame, Blue, 40, 60, 100, 60, 70, 40);
                    Shows(frame, Black, 70, 60, 20, 60);
                }

                // The colour, ticked last, covers the drawing until the drawing is brought to front.
                Tick(form, "checkBoxColor", true);
                Assert.Equal(new[] { 4, 6, 5, 3, 2, 1, 0 }, Reach.Get<int[]>(form, "arrayOrderVideoSources"));
                using (var frame = Frame(form))
                    Shows(frame, Color.FromArgb(0, 255, 0), 40, 60, 70, 60);
                Reach.Click(form, "btnBringToFrontDrawing_Click");
                using (var frame = Frame(form))
                {
                    Shows(frame, Blue, 40, 60);
                    Shows(frame, Color.FromArgb(0, 255, 0), 70, 60);
                }
            }
        }

        [Fact]
        public void TickingScreenMovieSlideshowOrColourUnticksTheOtherThreeAndBringToFrontReorders()
        {
            using (var form = Reach.MainWindow())
            {
                string[] boxes = { "checkBoxScreen", "checkBoxMovie", "checkBoxSlideshow", "checkBoxColor" };
                var order = Reach.Get<int[]>(form, "arrayOrderVideoSources");
                for (int i = 0; i < boxes.Length; i++)
                {
                    Tick(form, boxes[i], true);
                    Assert.Equal(boxes.Select((b, j) => j == i), boxes.Select(b => Reach.Get<CheckBox>(form, b).Checked));
                    var s = Properties.Settings.Default;
                    Assert.Equal(boxes.Select((b, j) => j == i), new[] { s.bincludescreen, s.bincludemovie, s.bincludeslideshow, s.bincludecolor });
                }
                Assert.Equal(new[] { 4, 3, 2, 0, 6, 5, 1 }, order);

                Reach.Click(form, "btnBringToFrontWebcam_Click");
                Assert.Equal(new[] { 1, 4, 3, 2, 0, 6, 5 }, order);
                Reach.Click(form, "btnBringToFrontScreen_Click");
                Reach.Click(form, "btnBringToFrontOverlays_Click");
                Assert.Equal(new[] { 5, 0, 1, 4, 3, 2, 6 }, order);
            }
        }

        [Fact]
        public void WebcamConnectsPlacesInvertsAndDisconnectsAndAnUnknownDeviceIsRefused()
        {
            using (var form = Reach.MainWindow())
            using (var map = Webcam(1280, 720))
            {
                var devices = Reach.Get<ComboBox>(form, "comboBoxVideoSource");
                var box = Reach.Get<CheckBox>(form, "checkBoxWebcam");
                long hwnd = Reach.Get<PictureBox>(form, "pictureBoxWebcam").Handle.ToInt64();
                Reach.Call(form, "Fill_Video_Devices_Without_Selecting_And_Rendering");
                string native = Reach.Output(2, "", () =>
                {
                    devices.SelectedIndex = 0;
                    Reach.Get<ComboBox>(form, "comboBoxWebcamResolutions").SelectedIndex = 1;
                });
                Assert.Contains("DXLib Render_Webcam Stand-in Webcam " + hwnd + " 1280 1280 720 720 -> 1", native);
                Assert.True(Reach.Get<bool>(form, "bWebcamConnected") && box.Checked && box.Enabled);
                Assert.Equal("1280x720", Properties.Settings.Default.sWebcamResolutionToUse);

                // Bottom right, a third of the width (213x120 inside the 32,24 margin).
                Reach.Get<RadioButton>(form, "radioButton10").Checked = true;
                Reach.Get<RadioButton>(form, "radioButton33").Checked = true;
                Assert.Equal(8, Properties.Settings.Default.ipositionwebcam);
                Assert.Equal(1, Properties.Settings.Default.isizewebcam);
                using (var frame = Frame(form))
                {
                    Shows(frame, Red, 448, 366);
                    Shows(frame, Blue, 555, 366, 448, 426);
                    Shows(frame, Black, 380, 366, 72, 54);
                }
                Tick(form, "checkBoxWebcamInvertH", true);
                using (var frame = Frame(form))
                    Shows(frame, Red, 555, 366);
                Tick(form, "checkBoxWebcamInvertH", false);
                Tick(form, "checkBoxWebcamInvertV", true);
                using (var frame = Frame(form))
                    Shows(frame, Red, 448, 426);

                // A device that is gone: the connect error, and the webcam box is disabled.
                string shown = null;
                devices.Items.Add("Unplugged Webcam");
                Reach.WhenOpen<Form>(message => { shown = Reach.Get<string>(message, "msgbox_text"); message.Close(); });
                devices.SelectedIndex = 1;
                Assert.Equal("Failed to connect to the webcam.", shown);
                Assert.False(Reach.Get<bool>(form, "bWebcamConnected") || box.Checked || box.Enabled || Properties.Settings.Default.bincludewebcam);

                devices.SelectedIndex = 0;
                Assert.True(box.Checked && box.Enabled);
                native = Reach.Output(2, "", () => Reach.Click(form, "btnDisconnectWebcam_Click"));
                Assert.Contains("DXLib StopWebCamCapture", native);
                Assert.False(Reach.Get<bool>(form, "bWebcamConnected") || box.Checked || box.Enabled || Properties.Settings.Default.bincludewebcam);
                Assert.Equal(new object[] { "Stand-in Webcam" }, devices.Items.Cast<object>());
                Assert.Equal(-1, devices.SelectedIndex);
                using (var frame = Frame(form))
                    Shows(frame, Black, 448, 366, 555, 366);
            }
        }

        [Fact]
        public void ChosenOutputResolutionIsSavedAndRenderedAndAutoPicksTheClosestToTheMonitor()
        {
            using (var form = Reach.MainWindow())
            {
                var resolutions = Reach.Get<ComboBox>(form, "comboBoxQuaraRiaResolutions");
                var preview = Reach.Get<PictureBox>(form, "pbPreview");
                string native = Reach.Output(2, "", () => resolutions.SelectedIndex = 6);
                Assert.Contains($"DXLib Render_Video QuaraRia Video Camera {preview.Handle} 1280 720 720 {preview.Width} {preview.Height} {preview.Height}", native);
                Assert.Equal(6, Properties.Settings.Default.iQuaraRiaCameraResolutionIndex);
                using (var frame = Frame(form))
                    Assert.Equal(new Size(1280, 720), frame.Size);

                native = Reach.Output(2, "", () => Reach.Click(form, "button5_Click_1"));
                Assert.Equal("1280x1024", resolutions.Text);
                Assert.Equal(7, Properties.Settings.Default.iQuaraRiaCameraResolutionIndex);
                Assert.Contains($"DXLib Render_Video QuaraRia Video Camera {preview.Handle} 1280 1024 1024 ", native);

                // Auto again, on the resolution already chosen: the next choice still counts.
                Reach.Click(form, "button5_Click_1");
                resolutions.SelectedIndex = 2;
                Assert.Equal(2, Properties.Settings.Default.iQuaraRiaCameraResolutionIndex);
                using (var frame = Frame(form))
                    Assert.Equal(new Size(640, 480), frame.Size);
            }
        }
    }
}
