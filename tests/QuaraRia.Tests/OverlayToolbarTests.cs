using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace QuaraRia.Tests
{
    /// <summary>Form1's overlays, toolbars, hotkeys, colour, audio, reset and layout behind the licence check.</summary>
    public class OverlayToolbarTests
    {
        static Properties.Settings Settings => Properties.Settings.Default;

        static T C<T>(object o, string name) { return Reach.Get<T>(o, name); }

        static string Status(object form) { return C<object>(form, "recorderStatus").ToString(); }

        /// <summary>
        /// Form1_Load (the licence check) runs once, when the program starts, and MainWindow stands
        /// for the window it leaves: the window is shown as the program shows it afterwards.
        /// </summary>
        static void ShowAfterStartup(Form1 form)
        {
            form.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "Form1_Load");
            form.Show();
            Application.DoEvents();
        }

        static FormToolbar EnterToolbarMode(Form1 form)
        {
            Reach.Click(form, "toolStripButton1_Click");
            FormToolbar toolbar = null;
            Assert.True(Reach.Until(() => (toolbar = C<FormToolbar>(form, "frmToolbar")) != null && toolbar.Visible));
            return toolbar;
        }

        /// <summary>A layer's fields in declaration order, colours as R.G.B.</summary>
        static string Dump(object layer)
        {
            return string.Join(";", layer.GetType().GetFields().Select(f => f.GetValue(layer) is Color c ? c.R + "." + c.G + "." + c.B : f.GetValue(layer)));
        }

        /// <summary>Edits the overlay controls as a user would: "name=value" sets a value, a bare name ticks a box.</summary>
        static void Edit(Form1 form, string edits)
        {
            foreach (string[] e in edits.Split(' ').Select(e => e.Split('=')))
            {
                object control = C<object>(form, e[0]);
                PropertyInfo p = control.GetType().GetProperty(e.Length == 1 ? "Checked" : "Value");
                p.SetValue(control, e.Length == 1 ? true : Convert.ChangeType(e[1], p.PropertyType));
            }
        }

        [Fact]
        public void OverlaysAreAddedByNameEditedSavedDeletedAndLoadedBack()
        {
            using (var form = Reach.MainWindow())
            {
                var layers = C<ArrayList>(form, "WatermarkList");
                var list = C<ListView>(form, "listView2");
                Assert.NotEqual(IntPtr.Zero, list.Handle); // the list keeps a selection once it is on screen
                Action<string, string> add = (kind, name) =>
                {
                    Reach.WhenOpen("FormGetLayerName", f => { C<TextBox>(f, "textBox1").Text = name; Reach.Click(f, "buttonOK_Click"); });
                    Reach.Call(form, "timerAdd" + kind + "Watermark_Tick", null, EventArgs.Empty);
                };
                add("Text", "Title");
                Assert.True(Reach.Until(() => layers.Count == 1));
                add("Image", "Logo");
                Assert.True(Reach.Until(() => layers.Count == 2 && C<PictureBox>(form, "pictureBox3").Image != null));
                string refused = null;
                Reach.WhenOpen("MessageBoxForm", box => { refused = C<string>(box, "msgbox_text"); box.Close(); });
                add("Text", "Logo");
                Assert.Equal("This name is already used.", refused);
                Assert.Equal(2, list.Items.Count);

                Action<int> select = index =>
                {
                    list.SelectedItems.Clear();
                    list.Items[index].Selected = true;
                    Assert.True(Reach.Until(() => C<int>(form, "iCurrentWatermarkIndex") == index && C<TabControl>(form, "tabControl2").SelectedIndex == 1 - index));
                    Reach.Until(() => false, 200);
                };
                select(0);
                // The first edit after the selection counts too.
                Edit(form, "numericUpDown7=12 numericUpDown5=34 numericUpDown6=45 radioButton12 trackBar3=30 trackBar2=20 checkBox9 checkBox7 checkBox3 checkBox4 checkBox5 checkBox6 checkBox8");
                C<ComboBox>(form, "fontComboBox1").SelectedIndex = 1;
                int blue = 1;
                foreach (string button in new[] { "button16", "button14", "button15", "button17" })
                {
                    Reach.WhenOpen("DialogForm", d => { C<ColorDialog>(form, "colorDialog1").Color = Color.FromArgb(0, 0, blue++); d.DialogResult = DialogResult.OK; });
                    Reach.Click(form, button + "_Click_1");
                }
                bool emptyRefused = false;
                Reach.WhenOpen<FormEnterTextForWatermark>(f =>
                {
                    // The mix cannot size an empty text: OK does not hand it back.
                    C<TextBox>(f, "textBox1").Text = "";
                    Reach.Click(f, "buttonOK_Click");
                    emptyRefused = !f.bok;
                    C<TextBox>(f, "textBox1").Text = "Hello";
                    Reach.Click(f, "buttonOK_Click");
                });
                Reach.Click(form, "button1_Click_2");
                Assert.True(emptyRefused);
                Assert.Equal("Hello", C<TextBox>(form, "textBox2").Text);
                Assert.Equal("Title;Hello;;WTText;WIP180;30;20;12;34;1;45;0;True;True;True;True;True;True;True;0.0.1;0.0.2;0.0.3;0.0.4", Dump(layers[0]));

                select(1);
                Edit(form, "numericUpDown4=7 numericUpDown3=8 radioButton9 trackBar1=25 trackBar4=40");
                string picture = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
                new Bitmap(10, 5).Save(picture);
                Reach.AnswerFileDialog(picture);
                Reach.Click(form, "button11_Click_1");
                Assert.Equal(new Size(10, 5), C<PictureBox>(form, "pictureBox3").Image.Size);
                Assert.StartsWith("Logo;;" + picture + ";WTImage;WIP180;25;40;7;8;", Dump(layers[1]));

                string[] saved = layers.Cast<object>().Select(Dump).ToArray();
                string profile = Path.ChangeExtension(picture, ".txt");
                Reach.AnswerFileDialog(profile);
                Reach.Click(form, "button18_Click");
                Assert.StartsWith("[text0]\nm_sName=Title\nm_sText=Hello\n", File.ReadAllText(profile));
                Reach.Click(form, "button2_Click");
                Assert.Equal("Title", list.Items.Cast<ListViewItem>().Single().Text);
                Reach.Click(form, "button4_Click");
                Assert.Empty(layers);
                Assert.False(C<CheckBox>(form, "checkBoxOverlays").Enabled);

                Reach.AnswerFileDialog(profile);
                Reach.Click(form, "button19_Click");
                Assert.True(Reach.Until(() => layers.Count == 2));
                Assert.Equal(saved, layers.Cast<object>().Select(Dump));
                Assert.True(C<CheckBox>(form, "checkBoxOverlays").Checked);
                select(0);
                Assert.Equal(new[] { 12m, 34m, 45m }, new[] { "numericUpDown7", "numericUpDown5", "numericUpDown6" }.Select(n => C<NumericUpDown>(form, n).Value));
            }
        }

        [Fact]
        public void EachToolbarCommandReachingWndProcDoesItsJob()
        {
            using (var form = Reach.MainWindow())
            {
                Func<int, int, bool> send = (code, lparam) =>
                {
                    Reach.Call(form, "WndProc", Message.Create(form.Handle, 0x0111, (IntPtr)code, (IntPtr)lparam));
                    return true;
                };
                string[] boxes = { "checkBoxScreen", "checkBoxWebcam", "checkBoxMovie", "checkBoxSlideshow", "checkBoxColor", "checkBoxOverlays", "checkBox2" };
                for (int i = 0; i < 7; i++)
                {
                    Assert.True(send(0xFF00 + i, 1) && C<CheckBox>(form, boxes[i]).Checked, boxes[i]);
                    Assert.False(send(0xFF00 + i, 0) && C<CheckBox>(form, boxes[i]).Checked, boxes[i]);
                }

                send(0xFF08, 0);
                var draw = C<FormDrawToolbarDettached>(form, "frmDrawToolbarDettached");
                Assert.Equal(form.Handle.ToInt64(), draw.hWndMainUI);
                Assert.True(Reach.Until(() => !C<Timer>(form, "timerShowDrawToolbarStep2").Enabled && draw.Visible && !draw.TopMost));
                send(0xFF09, 0);
                var camera = C<FormCameraDettached>(form, "frmCameraDettached");
                Assert.True(camera.Visible);
                foreach (int[] hideShow in new[] { new[] { 0xFF0A, 0xFF0B }, new[] { 0xFF11, 0xFF12 } })
                {
                    Assert.False(send(hideShow[0], 0) && (draw.Visible || camera.Visible));
                    Assert.True(send(hideShow[1], 0) && draw.Visible && camera.Visible);
                }
                Assert.False(send(0xFF0C, 0) && C<Timer>(form, "timerCaptureScreen").Enabled);
                Assert.True(send(0xFF0D, 0) && C<Timer>(form, "timerCaptureScreen").Enabled);

                for (int source = 0; source < 7; source++)
                    Assert.True(send(0xFF13 + source, 0) && C<int[]>(form, "arrayOrderVideoSources")[0] == source);
                Assert.Equal(new[] { 6, 5, 4, 3, 2, 1, 0 }, C<int[]>(form, "arrayOrderVideoSources"));

                // timerStartup lists the frame rates 1..30.
                C<ComboBox>(form, "comboBoxScreenCaptureFPS").Items.AddRange(Enumerable.Range(1, 30).Select(i => (object)i.ToString()).ToArray());
                send(0xFF1A, 15);
                Assert.Equal(15, Settings.iScreenCaptureFPS);
                Assert.Equal(66, C<Timer>(form, "timerCaptureScreen").Interval);
                for (int position = 8; position >= 0; position--)
                    Assert.True(send(0xFF1B, position) && Settings.ipositionwebcam == position);
                for (int size = 2; size >= 0; size--)
                    Assert.True(send(0xFF1C, size) && Settings.isizewebcam == size);

                // A loaded movie of 100 s.
                C<TrackBar>(form, "trackBarVideoPosition").Maximum = 100;
                var player = C<Sonic.Playback>(form, "m_Playback");
                Func<string> playing = () => C<object>(form, "audioPlayerStatus").ToString();
                Assert.True(send(0xFF1D, 0) && playing() == "pyPlaying");
                send(0xFF20, 50);
                Assert.InRange(player.Position, 500000000L, 510000000L);
                Assert.True(send(0xFF1E, 0) && playing() == "pyPaused");
                Assert.True(send(0xFF1F, 0) && playing() == "pyIdle" && player.Position == 0);

                send(0xFF22, 7);
                Assert.Equal(7, Settings.isecondsforeachimageinslideshow);
                Assert.Equal(7000, C<Timer>(form, "timerUpdateSlideshowImage").Interval);
                Assert.True(send(0xFF23, 0) && Settings.bSlideshowPaused && !C<Timer>(form, "timerUpdateSlideshowImage").Enabled);
                Assert.True(send(0xFF23, 0) && !Settings.bSlideshowPaused && C<Timer>(form, "timerUpdateSlideshowImage").Enabled);
                camera.Close();
                draw.Close();
            }
        }

        [Fact]
        public void ToolbarModeHidesTheMainWindowAndLeavingItRestoresTheRecordingState()
        {
            using (var form = Reach.MainWindow())
            {
                ShowAfterStartup(form);
                FormToolbar toolbar = EnterToolbarMode(form);
                Assert.False(form.Visible);
                Assert.True(C<FormCameraDettached>(form, "frmCameraDettached").Visible && C<FormDrawToolbarDettached>(form, "frmDrawToolbarDettached").Visible);
                // The toolbar's commands reach Form1's WndProc through the SendMessage stand-in.
                Reach.Click(toolbar, "toolStripMenuItem9_Click_1");
                Assert.True(Reach.Until(() => C<int[]>(form, "arrayOrderVideoSources")[0] == 0));
                // The capture-mode menu marks the saved mode (region selection saves 2).
                Settings.iScreenCaptureMode = 2;
                Reach.Click(toolbar, "toolStripButton1_Click");
                Assert.Equal(new[] { Color.White, Color.White, Color.Yellow }, new[] { "fullScreen", "followCursor", "selectARegion" }.Select(n => C<ToolStripMenuItem>(toolbar, n + "ToolStripMenuItem").BackColor));
                C<ContextMenuStrip>(toolbar, "popupmenuScreenCaptureMode").Close();
                // The movie toolbar opened here follows the movie that Form1 plays.
                Reach.Click(toolbar, "toolStripButton10_Click");
                FormMovieToolbar movie = null;
                Assert.True(Reach.Until(() => (movie = C<FormMovieToolbar>(toolbar, "frmMovieToolbar")) != null && movie.Visible && C<long>(form, "hWndMovieToolbar") == movie.Handle.ToInt64()));
                C<TrackBar>(form, "trackBarVideoPosition").Maximum = 100;
                Reach.Call(form, "Play_Movie");
                Reach.Call(form, "Position_Movie_0_to_100_Percentage", 50);
                Reach.Call(form, "timerCheckVideoPlayingTime_Tick", null, EventArgs.Empty);
                Assert.True(Reach.Until(() => C<TrackBar>(movie, "trackBar1").Value == 50));
                Reach.Call(form, "Stop_Movie");

                Assert.True(toolbar.Record_Start());
                toolbar.Close();
                Assert.True(form.Visible);
                Assert.True(Reach.Until(() => C<long>(form, "hWndMovieToolbar") == 0));
                Assert.Null(C<FormToolbar>(form, "frmToolbar"));
                Assert.Null(C<FormCameraDettached>(form, "frmCameraDettached"));
                Assert.False(C<FormDrawToolbarDettached>(form, "frmDrawToolbarDettached").Visible);
                Assert.Equal("pyRecording", Status(form));
                Assert.Equal(new[] { false, false, true, true }, new[] { "11", "5", "6", "9" }.Select(b => C<ToolStripButton>(form, "toolStripButton" + b).Enabled));
                Assert.True(C<Timer>(form, "timerCronometer").Enabled);
                form.Hide();
            }
        }

        [DllImport("libX11.so.6")]
        static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11.so.6")]
        static extern byte XKeysymToKeycode(IntPtr display, IntPtr keysym);
        [DllImport("libX11.so.6")]
        static extern int XSendEvent(IntPtr display, IntPtr window, bool propagate, IntPtr mask, long[] xevent);
        [DllImport("libX11.so.6")]
        static extern int XCloseDisplay(IntPtr display);

        /// <summary>Presses Ctrl, Shift and the letter in the window, then lets them go, as the keyboard would.</summary>
        static void PressCtrlShift(Form window, char letter)
        {
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            int[] keysyms = { 0xffe3, 0xffe1, char.ToLower(letter) }, masks = { 4, 1, 0 };
            long state = 0;
            for (int i = 0; i < 6; i++)
            {
                int k = i < 3 ? i : 5 - i;
                // An XKeyEvent (64-bit): type, serial, send_event, display, window, root, subwindow,
                // time, x|y, x_root|y_root, state|keycode, same_screen; an XEvent is 24 longs.
                var e = new long[24];
                e[0] = i < 3 ? 2 : 3;
                e[3] = (long)display;
                e[4] = (long)window.Handle;
                e[10] = state | (long)XKeysymToKeycode(display, (IntPtr)keysyms[k]) << 32;
                e[11] = 1;
                XSendEvent(display, window.Handle, true, (IntPtr)(i < 3 ? 1 : 2), e);
                state ^= masks[k];
            }
            XCloseDisplay(display);
        }

        [Fact]
        public void CtrlShiftLetterThroughTheHookRunsItsAction()
        {
            string pictures = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(pictures);
            using (var form = Reach.MainWindow())
            {
                Settings.s_Pictures_Folder = pictures;
                ShowAfterStartup(form);
                Reach.Call(form, "SetKeyboardHook", true);
                try
                {
                    Reach.Call(form, "timerMixVideoAndPassToDriver_Tick", null, EventArgs.Empty);
                    PressCtrlShift(form, 'T');
                    Assert.True(Reach.Until(() => Directory.GetFiles(pictures, "*.jpg").Length == 1));
                    // Record, pause, stop: in the main window, then through the toolbar in toolbar mode.
                    foreach (Form window in new Form[] { form, null })
                    {
                        Form target = window ?? EnterToolbarMode(form);
                        foreach (var key in new[] { ('R', "pyRecording"), ('P', "pyPaused"), ('S', "pyIdle") })
                        {
                            PressCtrlShift(target, key.Item1);
                            Assert.True(Reach.Until(() => Status(target) == key.Item2), key.Item2);
                        }
                    }
                    C<FormToolbar>(form, "frmToolbar").Close();
                    form.Hide();
                }
                finally
                {
                    Reach.Call(form, "SetKeyboardHook", false);
                }
            }
        }

        [Fact]
        public void ColourChosenInTheDialogIsSavedAndShownOnItsButton()
        {
            using (var form = Reach.MainWindow())
            {
                Reach.WhenOpen("DialogForm", d =>
                {
                    Assert.True(Settings.bShowingModalDialog);
                    C<ColorDialog>(form, "colorDialog1").Color = Color.FromArgb(10, 20, 30);
                    d.DialogResult = DialogResult.OK;
                });
                Reach.Click(form, "button10_Click_2");
                Assert.True(Reach.Until(() => Settings.color_BG == "Color [A=255, R=10, G=20, B=30]"));
                Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), C<Button>(form, "button10").BackColor.ToArgb());
                Assert.False(Settings.bShowingModalDialog);
            }
        }

        [Fact]
        public void AudioDeviceChosenIsSavedAndRefreshListsTheDevicesNow()
        {
            Environment.SetEnvironmentVariable("DXLIB_AUDIO_DEVICES", "Mic A;Mic B;");
            try
            {
                using (var form = Reach.MainWindow())
                {
                    var devices = C<ComboBox>(form, "comboBoxAudioDevice");
                    Reach.Call(form, "Fill_Audio_Devices");
                    devices.SelectedIndex = 1;
                    Assert.Equal("Mic B", Settings.sRecordAudioDevice);
                    Environment.SetEnvironmentVariable("DXLIB_AUDIO_DEVICES", "USB Mic;");
                    Reach.Click(form, "btnRefreshListOfAudioDevices_Click");
                    Assert.Equal(new object[] { "USB Mic" }, devices.Items.Cast<object>());
                    Assert.Equal("USB Mic", Settings.sRecordAudioDevice);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("DXLIB_AUDIO_DEVICES", null);
            }
        }

        [Fact]
        public void ResetRestoresEverySettingToItsDefault()
        {
            using (var form = Reach.MainWindow())
            {
                Settings.HotkeyRecord = "Q";
                Settings.color_BG = "Color [A=255, R=1, G=2, B=3]";
                Settings.iScreenCaptureFPS = 5;
                Settings.Save();
                Reach.Click(form, "button27_Click");
                Settings.Reload();
                Assert.Equal(new object[] { "R", "Color [A=255, R=0, G=255, B=0]", 10 }, new object[] { Settings.HotkeyRecord, Settings.color_BG, Settings.iScreenCaptureFPS });
            }
        }

        [Fact]
        public void ResizeLaysThePagesOutForTheNewWindowSize()
        {
            using (var form = Reach.MainWindow())
            {
                foreach (var size in new[] { new Size(1280, 960), new Size(1120, 800) })
                {
                    form.Size = size;
                    Control tabs = C<TabControl>(form, "tabControl1"), webcam = C<GroupBox>(form, "groupBox6"), panel9 = C<Panel>(form, "panel9");
                    Assert.Equal(new Size(size.Width, size.Height - 160), tabs.Size);
                    Assert.Equal(new Point(tabs.Width - 60, tabs.Height - 40), new Point(webcam.Right, webcam.Bottom));
                    Assert.Equal(new Size(tabs.Width - webcam.Width - 110, tabs.Height - 60), C<PictureBox>(form, "pbPreview").Size);
                    Assert.Equal(tabs.Width - 30, C<ListView>(form, "listView2").Right);
                    Assert.Equal(tabs.Width / 2, panel9.Left + panel9.Width / 2);
                }
            }
        }
    }
}
