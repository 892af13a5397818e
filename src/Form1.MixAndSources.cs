/*
 * Builds one output video frame on each tick of a timer and hands it to a driver, and handles the
 * controls, tabs and timers that decide which sources feed that frame. Each mix tick fills
 * per-source bitmap fields from the screen, the webcam, the slideshow and the movie, then calls
 * Superimpose. It then clones the resulting bmpVideoMixed into the previews, passes a GDI handle
 * of it (mirrored if asked) to DrawBitmapToDriver, and disposes the bitmaps built for that tick.
 * Other timers feed the mix: timerGetMovieBitmap has ffmpeg write a movie frame to a PNG and
 * raises bCaptureMovieFrame, and timerUpdateSlideshowImage picks a random slideshow index. The
 * bincludeX flags in Properties.Settings.Default are the shared state; several handlers pause the
 * mix timer while they change them.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.MemoryMappedFiles;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Media;

namespace QuaraRia
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void timerMixVideoAndPassToDriver_Tick(object sender, EventArgs e)
        {
            // The timer stays off while the frame is built and is switched back on at the end, so
            // no further tick is raised mid-frame; the one early return below also re-enables it
            // before leaving.
            timerMixVideoAndPassToDriver.Enabled = false;
            //output bitmap, black, fixed background.
            bmpVideoMixed = new Bitmap(arrayQuaraRiaResolutions[i_index_closest_resolution].X, arrayQuaraRiaResolutions[i_index_closest_resolution].Y);

            //It will necessarily hold the video source screen img, or a webcam frame or color, or a frame dragged from browser, or a frame from a movie or slideshow.
            //It is where we build the video that will be superimposed with texts or other images and then sent to driver.
            bmpScreenCapture = null;

            if (Properties.Settings.Default.bincludescreen == true)
            {
                // A new screen grab happens only when bCaptureScreenFrame is set, and the flag is
                // cleared once the grab is done. Between grabs the else branch reuses a clone of
                // bmpScreenCaptureLast.
                if (bCaptureScreenFrame == true)
                {
                    //grab the selected monitor
                    Bitmap bmp = new Bitmap(Screen.AllScreens.ElementAt(Properties.Settings.Default.i_index_monitor_being_captured).Bounds.Width, Screen.AllScreens.ElementAt(Properties.Settings.Default.i_index_monitor_being_captured).Bounds.Height);
                    Graphics gfx = Graphics.FromImage(bmp);
                    try
                    { 
                        // Copies from the monitor's origin in virtual-screen coordinates. If the
                        // copy throws, the tick gives up on the whole frame: it frees the GDI
                        // objects, clears the grab flag and re-enables the timer before returning.
                        gfx.CopyFromScreen(Screen.AllScreens.ElementAt(Properties.Settings.Default.i_index_monitor_being_captured).Bounds.X, Screen.AllScreens.ElementAt(Properties.Settings.Default.i_index_monitor_being_captured).Bounds.Y, 0, 0, new Size(Screen.AllScreens.ElementAt(Properties.Settings.Default.i_index_monitor_being_captured).Bounds.Width, Screen.AllScreens.ElementAt(Properties.Settings.Default.i_index_monitor_being_captured).Bounds.Height));
                    }
                    catch
                    {
                        bmp.Dispose();
                        gfx.Dispose();
                        bCaptureScreenFrame = false;
                        timerMixVideoAndPassToDriver.Enabled = true;
                        return;
                    }
                    if (Properties.Settings.Default.bScreenCaptureIncluseMouseCursor == true)
                    {
                        // The 32x32 cursor image is placed relative to the monitor and offset by
                        // 16 so that it is centred on the pointer. Example: a monitor at X=1920
                        // with the mouse at X=2000 draws the image at 2000-1920-16 = 64.
                        gfx.DrawImage(Properties.Resources.cursor, MousePosition.X - Screen.AllScreens.ElementAt(Properties.Settings.Default.i_index_monitor_being_captured).Bounds.X - 16, MousePosition.Y - Screen.AllScreens.ElementAt(Properties.Settings.Default.i_index_monitor_being_captured).Bounds.Y - 16, 32, 32); 
                    }

                    Rectangle rect = new Rectangle(0, 0, Screen.AllScreens.ElementAt(Properties.Settings.Default.i_index_monitor_being_captured).Bounds.Width, Screen.AllScreens.ElementAt(Properties.Settings.Default.i_index_monitor_being_captured).Bounds.Height);
                    PixelFormat format = bmp.PixelFormat;

                    // Cloning the full rectangle with the bitmap's own format gives an independent
                    // copy for FormScreenCaptureBitmap to read.
                    Bitmap cloneBitmap = bmp.Clone(rect, format);

                    //Now cloneBitmap is always 32 or 24 bits depending on video source bitmap.
                    //bmpScreenCapture will be resized to bmpVideoMixed, which is always the resoltuion of closest webcam resolution.
                    Bitmap bmpScreenCaptureResized = new Bitmap(arrayQuaraRiaResolutions[i_index_closest_resolution].X, arrayQuaraRiaResolutions[i_index_closest_resolution].Y);
                    // FormScreenCaptureBitmap gets the output-sized target together with the
                    // full-monitor copy.
                    FormScreenCaptureBitmap(bmpScreenCaptureResized, cloneBitmap);
                    bmpScreenCapture = bmpScreenCaptureResized;
                    if (bmpScreenCaptureLast != null)
                    {
                        // The previous kept frame is released before it is replaced, so only one
                        // screen frame outlives the tick.
                        bmpScreenCaptureLast.Dispose();
                    }
                    // Kept as a separate clone because bmpScreenCapture is disposed at the end of
                    // the tick, while the kept frame must survive for the ticks that make no new
                    // grab.
                    bmpScreenCaptureLast = CloneImage(bmpScreenCaptureResized);

                    //now bmpScreenCapture is at max resolution, which is the same of the webcam resolution.

                    if (pictureBoxScreenCapture.Image != null)
                    {
                        // Each preview box owns its own clone. The old one is disposed before the
                        // new one is assigned.
                        pictureBoxScreenCapture.Image.Dispose();
                    }

                    pictureBoxScreenCapture.Image = CloneImage(bmpScreenCapture);

                    bmp.Dispose();
                    gfx.Dispose();
                    cloneBitmap.Dispose();

                    bCaptureScreenFrame = false;
                }
                else
                {
                    // With no grab pending and no kept frame, bmpScreenCapture stays null and the
                    // screen adds nothing to this frame.
                    if (bmpScreenCaptureLast != null)
                    {
                        bmpScreenCapture = CloneImage(bmpScreenCaptureLast);
                    }

                }

            }
            //grab webcam
            bmpWebcamLiveCapture24bits = null;
            if ((bWebcamConnected == true) && (Properties.Settings.Default.bincludewebcam == true))
            {
                // Take_Picture_Webcam comes first so that the shared memory holds a current frame
                // before it is read back.
                Take_Picture_Webcam();

                //Load captured picture and paint it in bmpWebcamLiveCapture
                Byte[] readPixels = ReadMemoryMappedFile("DRALANEXWEBCAMBITMAPFROMSAMPLEGRABBER");

                // The buffer is read as tightly packed 3-byte pixels, row after row. It must
                // therefore hold at least width*height*3 bytes; for example 640x480 needs 921600.
                Bitmap bmpTemp = new Bitmap(i_current_webcam_capture_w, i_current_webcam_capture_h, PixelFormat.Format24bppRgb);

                int count = 0;


                for (int r = 0; r < i_current_webcam_capture_h; r++)
                {
                    for (int c = 0; c < i_current_webcam_capture_w; c++)
                    {
                        // Bytes count, count+1 and count+2 become red, green and blue, in that
                        // order.
                        Color cr = Color.FromArgb(readPixels[count], readPixels[count + 1], readPixels[count + 2]);
                        // The copy uses SetPixel, one call for each pixel.
                        bmpTemp.SetPixel(c, r, cr);
                        count += 3;
                    }

                }
                bmpWebcamLiveCapture24bits = bmpTemp;//this variable always hold the original webcam cam capture in (aspect?) max resolution of webcam cam

                if (Properties.Settings.Default.bWebCamInvertH == true)
                {
                    // RotateNoneFlipX mirrors the picture left to right.
                    bmpWebcamLiveCapture24bits.RotateFlip(RotateFlipType.RotateNoneFlipX);
                }

                if (Properties.Settings.Default.bWebCamInvertV == true)
                {
                    // Rotate180FlipX gives the same result as RotateNoneFlipY, so this turns the
                    // picture upside down. With both settings on, the frame ends up rotated by 180
                    // degrees.
                    bmpWebcamLiveCapture24bits.RotateFlip(RotateFlipType.Rotate180FlipX);
                }


                readPixels = null;
            }
            //render video clips, if the case.
            bmpSlideshow = null;

            if ((Properties.Settings.Default.bincludeslideshow == true) && (List_Images_Slideshow.Count > 0))
            {
                // Image.FromFile keeps the file locked until the image is disposed, so the image
                // is disposed as soon as it has been drawn. A file that is gone or is no image
                // leaves the slideshow out of this frame, and the tick goes on.
                try
                {
                    Image imgSlideShow = Image.FromFile(List_Images_Slideshow.ElementAt(i_current_index_image_slideshow));
                    // i_current_index_image_slideshow is set by timerUpdateSlideshowImage_Tick and
                    // always falls within the list while the list is not empty.
                    SlideshowSuperimpose(imgSlideShow);

                    imgSlideShow.Dispose();
                    // The clone of bmpSlideshowMatrix is disposed at the end of the tick, so that
                    // field itself is not disposed here.
                    bmpSlideshow = CloneImage(bmpSlideshowMatrix);
                }
                catch
                {
                }
            }

            bmpMovie = null;
            if (Properties.Settings.Default.bincludemovie)
            {
                // Frames are used only once at least two grabbed PNGs are listed.
                // timerGetMovieBitmap_Tick adds each new file with AddFirst, so element 0 is
                // always the newest grab.
                if (List_Movie_Captured_Images.Count > 1)
                {
                    if (bCaptureMovieFrame == true)
                    {
                        string sFile = List_Movie_Captured_Images.ElementAt(0);

                        if (File.Exists(sFile))
                        {
                            // The frame is letterboxed: a black canvas of output size, then the
                            // image scaled by Return_Best_Size_for_Photo_Inside_Area and centred
                            // on it.
                            Image imgMovieCaptured = Image.FromFile(sFile);
                            Bitmap bmpTempMovieFit = new Bitmap(arrayQuaraRiaResolutions[i_index_closest_resolution].X, arrayQuaraRiaResolutions[i_index_closest_resolution].Y);
                            Graphics gTempMovieFit = Graphics.FromImage(bmpTempMovieFit);

                            Rectangle rect = new Rectangle(0, 0, arrayQuaraRiaResolutions[i_index_closest_resolution].X, arrayQuaraRiaResolutions[i_index_closest_resolution].Y);
                            System.Drawing.SolidBrush myBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);

                            gTempMovieFit.FillRectangle(myBrush, rect);
                            myBrush.Dispose();

                            Size targetSize = Return_Best_Size_for_Photo_Inside_Area(new Size(arrayQuaraRiaResolutions[i_index_closest_resolution].X, arrayQuaraRiaResolutions[i_index_closest_resolution].Y), new Size(imgMovieCaptured.Width, imgMovieCaptured.Height));
                            Image resizedTargetMovieImage = resizeImage(imgMovieCaptured, targetSize);

                            int left = 0;
                            int top = 0;
                            // Centring example: with an output of 1280x720 and a scaled frame of
                            // 960x720, left = (1280-960)/2 = 160 and top = 0.
                            left = (arrayQuaraRiaResolutions[i_index_closest_resolution].X - resizedTargetMovieImage.Width) / 2;
                            top = (arrayQuaraRiaResolutions[i_index_closest_resolution].Y - resizedTargetMovieImage.Height) / 2;

                            gTempMovieFit.DrawImage(resizedTargetMovieImage, new Point(left, top));
                            gTempMovieFit.Dispose();
                            resizedTargetMovieImage.Dispose();
                            imgMovieCaptured.Dispose();

                            bmpMovie = bmpTempMovieFit;//bmpTempMovieFit always hold the frames from movie in resolution of selected webcam resolution

                            if (bmpMovieLast != null)
                            {
                                bmpMovieLast.Dispose();
                            }
                            // bmpMovieLast keeps the fitted frame for the ticks between grabs, as
                            // the later block shows.
                            bmpMovieLast = CloneImage(bmpMovie);
                        }
                        else
                        {
                            // When the newest PNG is gone, no last frame remains, so the movie
                            // drops out of later frames until a grab succeeds.
                            bmpMovieLast = null;
                        }

                        // The flag is cleared even when the file was missing, so each grab is
                        // looked at only once.
                        bCaptureMovieFrame = false;
                    }
                }
                if (bmpMovie == null && bmpMovieLast != null)
                {
                    // Between grabs the last fitted frame is reused. It is cloned because bmpMovie
                    // is disposed at the end of the tick.
                    bmpMovie = CloneImage(bmpMovieLast);

                }

            }

            // Every source field for this frame is set, or is null, by this point, and the
            // composed result is read from bmpVideoMixed afterwards.
            Superimpose();

            if (pictureBoxOverlayImage.Image != null)
            {
                pictureBoxOverlayImage.Image.Dispose();
            }
            // The three previews and the detached camera window each get their own clone, because
            // bmpVideoMixed is disposed before the next tick.
            pictureBoxOverlayImage.Image = CloneImage(bmpVideoMixed);


            if (pictureBoxOverlayText.Image != null)
            {
                pictureBoxOverlayText.Image.Dispose();
            }
            pictureBoxOverlayText.Image = CloneImage(bmpVideoMixed);//just stock the image in dralaNex grey area


            if (pbDriverVideoOnWebcamTab.Image != null)
            {
                pbDriverVideoOnWebcamTab.Image.Dispose();
            }
            pbDriverVideoOnWebcamTab.Image = CloneImage(bmpVideoMixed);//just stock the image in dralaNex grey area

            if (frmCameraDettached != null)
            {//The bitmap frmCameraDettached holds was grab from the old bmpVideoMixed. We then need to update with the new bitmap bmpVideoMixed to show up in frmCameraDettached.
                // Update_Image gets a fresh clone on each tick.
                frmCameraDettached.Update_Image(CloneImage(bmpVideoMixed));
            }


            //event is always disabled at this point, so we dont need also a lockobject


            IntPtr hBitMap = IntPtr.Zero;
            System.Drawing.Image imgInverted = null;

            if (bInvertVideoSentToDriver == true)
            {
                // Only a clone is flipped, so the previews above keep the unflipped picture. It is
                // an exact Clone(): libgdiplus does not flip a bitmap redrawn through Graphics.
                imgInverted = (Image)bmpVideoMixed.Clone();
                imgInverted.RotateFlip(RotateFlipType.RotateNoneFlipX);
                // GetHbitmap creates a GDI bitmap that the .NET object does not own. It is
                // released with DeleteObject once the frame has been passed on.
                hBitMap = ((Bitmap)imgInverted).GetHbitmap();
                // The second argument is false on both paths.
                DrawBitmapToDriver(hBitMap, false);
            }
            else
            {
                try { 
                // If GetHbitmap or the driver call throws here, the frame is skipped, and hBitMap
                // may still be zero when it reaches DeleteObject.
                hBitMap = bmpVideoMixed.GetHbitmap();
                DrawBitmapToDriver(hBitMap, false);
                }
                catch {
                }
            }

            // Only per-tick bitmaps are disposed here. bmpScreenCaptureLast and bmpMovieLast are
            // kept for later ticks.
            if (bmpWebcamLiveCapture24bits != null)
            {
                bmpWebcamLiveCapture24bits.Dispose();//bmpWebcamLiveCapture24bits it is always new (different), to cache it would crash some times when changing webcam resolution on its settings. This fixed webcam resolution crash on settings bug.
            }

            if (bInvertVideoSentToDriver == true)
            {
                // Non-null only when the mirrored path ran on this tick.
                imgInverted.Dispose();
            }
            if (bmpScreenCapture != null)
            {
                bmpScreenCapture.Dispose();
            }

            if (bmpSlideshow != null)
            {
                bmpSlideshow.Dispose();
            }
            if (bmpMovie != null)
            {
                bmpMovie.Dispose();
            }

            bmpVideoMixed.Dispose();

            // delete the bitmap
            DeleteObject(hBitMap);

            // The counter wraps to 0 once it passes 30, so it takes the values 0 to 30.
            i_current_frame_within_second++;

            if (i_current_frame_within_second > 30)//30 fps
            {
                i_current_frame_within_second = 0;
            }

            timerMixVideoAndPassToDriver.Enabled = true;
        }

        private void button5_Click(object sender, EventArgs e)
        {

      }
       

        /// <summary>
        /// Like the other source checkboxes, this pauses the mix timer while the setting changes
        /// and turns it back on when done.
        /// </summary>
        private void checkBoxWebcam_CheckedChanged(object sender, EventArgs e)
        {
            timerMixVideoAndPassToDriver.Enabled = false;
            Properties.Settings.Default.bincludewebcam = checkBoxWebcam.Checked;
            Properties.Settings.Default.Save();
            // The webcam buttons follow the checkbox state.
            button21.Enabled = checkBoxWebcam.Checked;
            btnBringToFrontWebcam.Enabled = checkBoxWebcam.Checked;
            if (checkBoxWebcam.Checked == true)
            {
                
                Properties.Settings.Default.Save();
              
                // The webcam is started only once a video source name has been chosen. Unchecking
                // disconnects it and clears bWebcamConnected, so the mix tick stops reading its
                // shared memory.
                if (comboBoxVideoSource.Text.Length > 0)
                {
                    Render_Webcam_According_To_Chosen_Resolution();
                }

            }
            else
            {
                if (bWebcamConnected == true)
                {
                    Webcam_Disconnect();
                    bWebcamConnected = false;
                }
            }
            timerMixVideoAndPassToDriver.Enabled = true;
        }

        private void checkBoxColor_CheckedChanged(object sender, EventArgs e)
        {
            timerMixVideoAndPassToDriver.Enabled = false;
            Properties.Settings.Default.bincludecolor = checkBoxColor.Checked;
            Properties.Settings.Default.Save();
            btnBringToFrontColor.Enabled = checkBoxColor.Checked;
            if (checkBoxColor.Checked == true)
            {
                // A colour source excludes the screen, movie and slideshow sources. All three
                // checkboxes and their settings are cleared before saving, and
                // Re_Order_Video_Sources gets 4.
                checkBoxScreen.Checked = false;
                Properties.Settings.Default.bincludescreen = checkBoxScreen.Checked;
                checkBoxMovie.Checked = false;
                Properties.Settings.Default.bincludemovie = checkBoxMovie.Checked;
                checkBoxSlideshow.Checked = false;
                Properties.Settings.Default.bincludeslideshow = checkBoxSlideshow.Checked;
                Re_Order_Video_Sources(4);
                Properties.Settings.Default.Save();
            }
            timerMixVideoAndPassToDriver.Enabled = true;
        }

        private void checkBoxOverlays_CheckedChanged(object sender, EventArgs e)
        {
            timerMixVideoAndPassToDriver.Enabled = false;
            Properties.Settings.Default.bincludeoverlays = checkBoxOverlays.Checked;
            Properties.Settings.Default.Save();
            btnBringToFrontOverlays.Enabled = checkBoxOverlays.Checked;
            // bOverlaysStateBeforeOverlaysTabSelect is kept equal to the checkbox, so that leaving
            // the overlays tab later restores this choice.
            bOverlaysStateBeforeOverlaysTabSelect = checkBoxOverlays.Checked;
            if (checkBoxOverlays.Checked == true)
            {
                Re_Order_Video_Sources(5);
            }
            timerMixVideoAndPassToDriver.Enabled = true;
        }

        private void radioButton27_CheckedChanged(object sender, EventArgs e)
        {
            // bForceChecked swallows exactly one CheckedChanged event: the first handler that sees
            // it clears it and returns without saving.
            if (bForceChecked == true)
            {
                bForceChecked = false;
                return;
            }

            // CheckedChanged fires both on the button losing the check and on the one gaining it,
            // so a value is saved only by the button that is now checked. The nine position
            // buttons map to ipositionwebcam 0 to 8.
            if (radioButton27.Checked == true)
            {
                Properties.Settings.Default.ipositionwebcam = 0;
                Properties.Settings.Default.Save();
            }
        }

        private void radioButton26_CheckedChanged(object sender, EventArgs e)
        {
            if (bForceChecked == true)
            {
                bForceChecked = false;
                return;
            }

            if (radioButton26.Checked == true)
            {
                Properties.Settings.Default.ipositionwebcam = 1;
                Properties.Settings.Default.Save();
            }
        }

        private void radioButton25_CheckedChanged(object sender, EventArgs e)
        {
            if (bForceChecked == true)
            {
                bForceChecked = false;
                return;
            }

            if (radioButton25.Checked == true)
            {
                Properties.Settings.Default.ipositionwebcam = 2;
                Properties.Settings.Default.Save();
            }
        }

        private void radioButton24_CheckedChanged(object sender, EventArgs e)
        {
            if (bForceChecked == true)
            {
                bForceChecked = false;
                return;
            }

            if (radioButton24.Checked == true)
            {
                Properties.Settings.Default.ipositionwebcam = 3;
                Properties.Settings.Default.Save();
            }
        }

        private void radioButton23_CheckedChanged(object sender, EventArgs e)
        {
            if (bForceChecked == true)
            {
                bForceChecked = false;
                return;
            }

            if (radioButton23.Checked == true)
            {
                Properties.Settings.Default.ipositionwebcam = 4;
                Properties.Settings.Default.Save();
            }
        }

        private void radioButton22_CheckedChanged(object sender, EventArgs e)
        {
            if (bForceChecked == true)
            {
                bForceChecked = false;
                return;
            }

            if (radioButton22.Checked == true)
            {
                Properties.Settings.Default.ipositionwebcam = 5;
                Properties.Settings.Default.Save();
            }
        }

        private void radioButton21_CheckedChanged(object sender, EventArgs e)
        {
            if (bForceChecked == true)
            {
                bForceChecked = false;
                return;
            }

            if (radioButton21.Checked == true)
            {
                Properties.Settings.Default.ipositionwebcam = 6;
                Properties.Settings.Default.Save();
            }
        }

        private void radioButton11_CheckedChanged(object sender, EventArgs e)
        {
            if (bForceChecked == true)
            {
                bForceChecked = false;
                return;
            }

            if (radioButton11.Checked == true)
            {
                Properties.Settings.Default.ipositionwebcam = 7;
                Properties.Settings.Default.Save();
            }
        }

        private void radioButton10_CheckedChanged(object sender, EventArgs e)
        {
            if (bForceChecked == true)
            {
                bForceChecked = false;
                return;
            }

            if (radioButton10.Checked == true)
            {
                Properties.Settings.Default.ipositionwebcam = 8;
                Properties.Settings.Default.Save();
            }
        }

        private void radioButton36_CheckedChanged(object sender, EventArgs e)
        {
            if (bForceChecked == true)
            {
                bForceChecked = false;
                return;
            }

            // The three size buttons map to isizewebcam 0 to 2, with the same one-shot
            // bForceChecked guard.
            if (radioButton36.Checked == true)
            {
                Properties.Settings.Default.isizewebcam = 0;
                Properties.Settings.Default.Save();
            }
        }

        private void radioButton33_CheckedChanged(object sender, EventArgs e)
        {
            if (bForceChecked == true)
            {
                bForceChecked = false;
                return;
            }

            if (radioButton33.Checked == true)
            {
                Properties.Settings.Default.isizewebcam = 1;
                Properties.Settings.Default.Save();
            }
        }

        private void radioButton30_CheckedChanged(object sender, EventArgs e)
        {
            if (bForceChecked == true)
            {
                bForceChecked = false;
                return;
            }

            if (radioButton30.Checked == true)
            {
                Properties.Settings.Default.isizewebcam = 2;
                Properties.Settings.Default.Save();
            }
        }

        private void toolStripButton17_Click(object sender, EventArgs e)
        {
            // PointToClient turns the screen position of the cursor into form coordinates, so the
            // menu opens where the click happened.
            contextMenuDrawTools.Show(this, this.PointToClient(Cursor.Position));//always where mouse is clicked
        }

        private void toolStripButton12_Click(object sender, EventArgs e)
        {
          

        }

        private void pencilToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void rectangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void ellipseToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void lineToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void timerUpdateSlideshowImage_Tick(object sender, EventArgs e)
        {
            timerUpdateSlideshowImage.Enabled = false;

            if (bSlideshowFirstImage == true)
            {
                // The first tick fires after whatever interval was set beforehand. After it, the
                // interval becomes the configured number of seconds times 1000 ms.
                timerUpdateSlideshowImage.Interval = Properties.Settings.Default.isecondsforeachimageinslideshow * 1000;
                bSlideshowFirstImage = false;
            }
            Random rnd = new Random();

            // Next(1, Count+1) returns 1 to Count, and the decrement below makes that 0 to
            // Count-1. With an empty list, Next(1, 1) returns 1, which gives index 0. The mix tick
            // skips the slideshow whenever the list is empty.
            i_current_index_image_slideshow = rnd.Next(1, List_Images_Slideshow.Count() + 1);
            i_current_index_image_slideshow--;//list<string> starts at 0 rather than 1
   

            timerUpdateSlideshowImage.Enabled = true;
        }

        private void numericUpDown2_ValueChanged_1(object sender, EventArgs e)
        {
            Properties.Settings.Default.isecondsforeachimageinslideshow = (int)numericUpDown2.Value;
            Properties.Settings.Default.Save();
            // The new period takes effect at once. Timer.Interval rejects values below 1, so a
            // setting of 0 seconds would throw here.
            timerUpdateSlideshowImage.Interval = Properties.Settings.Default.isecondsforeachimageinslideshow * 1000;
        }

        private string FormatTimeToGrabSnapshot(long imilliseconds)
        {
            
            int ihours;
            int iminutes;
            int iseconds;

            // The cast binds before the division, so the millisecond count must fit in an int.
            int total_seconds = (int)imilliseconds / 1000;

            // Leftover milliseconds after the whole seconds, computed in float and truncated by
            // the int cast in the format call.
            float f_excess_ms = (imilliseconds / 1000.0f - total_seconds) * 1000;

            ihours = total_seconds / 3600;
            iminutes = (total_seconds - (ihours * 3600)) / 60;
            iseconds = total_seconds - ihours * 3600 - iminutes * 60;

            // Output is hh:mm:ss.fff. Example: 3723456 ms gives 3723 s, hence 1 h, 2 min, 3 s and
            // 456 ms, formatted as "01:02:03.456".
            string sformated = String.Format("{0, 0:D2}:{1, 1:D2}:{2, 2:D2}.{3, 3:D3}", ihours, iminutes, iseconds, (int) f_excess_ms);

            return sformated;
        }

        private void Capture_Thumbnail_PNG(string stimestamp, string sdest)
        {
            // The whole command is wrapped in double quotes, and the input and output paths each
            // sit between # marks. The string goes to ExecuteFFmpegToLogFile in that form.
            string sr = "\"";

            sr += "ffmpeg.exe";
            sr += " -ss ";
            sr += stimestamp;
            sr += " -i ";

            sr += "#";
            sr += s_Media_File;
            sr += "#";

            // -ss placed before -i seeks in the input before decoding starts, and -vframes 1
            // writes a single frame to sdest.
            sr += " -vframes 1 ";

            sr += "#";
            sr += sdest;
            sr += "#";

            sr += "\"";

            ExecuteFFmpegToLogFile(sr);

        }

        private void timerGetMovieBitmap_Tick(object sender, EventArgs e)
        {
            // When the movie is not included the timer is left running and the tick does nothing.
            if (Properties.Settings.Default.bincludemovie == false)
            {
                return;
            }

            timerGetMovieBitmap.Enabled = false;
            // Both movie timers stay off while a frame is grabbed and are re-enabled only after a
            // successful grab.
            timerDisposeMovieBitmaps.Enabled = false;
            if (bFirstTimeGetBitmapMovie == true)
            {
                bFirstTimeGetBitmapMovie = false;
                // After the first grab, frames are grabbed every 100 ms.
                timerGetMovieBitmap.Interval = 100;
            }

            // Position counts 100-ns units, so dividing by 10000 gives milliseconds. Example:
            // 50,000,000 becomes 5000 ms, which is formatted as "00:00:05.000".
            long ims = m_Playback.Position / 10000;//in hundreds of nanoseconds

            // Each grab gets a file in s_Temp_Path named after the current time down to
            // milliseconds.
            string sdest = String.Format("{0}{1}.png", s_Temp_Path, DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss-fff"));

            string stimestamp = FormatTimeToGrabSnapshot(ims);
            Capture_Thumbnail_PNG(stimestamp, sdest);

            // If ffmpeg wrote no file, the movie is stopped and the method returns with the grab,
            // dispose and restart timers all off.
            if (!File.Exists(sdest))
            {
                Stop_Movie();
                timerRestartMovie.Enabled = false;
                return;
            }


            List_Movie_Captured_Images.AddFirst(sdest);

            // Tells the mix tick to fit the newest PNG on its next run.
            bCaptureMovieFrame = true;

            timerGetMovieBitmap.Enabled = true;

            timerDisposeMovieBitmaps.Enabled = true;
        }

        private void comboBoxListOfMonitors_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.i_index_monitor_being_captured = comboBoxListOfMonitors.SelectedIndex;
            Properties.Settings.Default.Save();
            // The label shows the WorkingArea size, while the screen grab in the mix tick uses the
            // full Bounds of the monitor.
            int w = Screen.AllScreens.ElementAt(Properties.Settings.Default.i_index_monitor_being_captured).WorkingArea.Width;
            int h = Screen.AllScreens.ElementAt(Properties.Settings.Default.i_index_monitor_being_captured).WorkingArea.Height;

            string sres = String.Format("{0}x{1}", w, h);
            labelResolutionOfCurrentDisplay.Text = sres;



        }

        private void toolStripButton14_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton21_Click(object sender, EventArgs e)
        {

          
        }

      
     

      

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
            {
                // Tab 0 reconnects whenever it becomes selected. The toolbar close handler calls
                // Reconnect_QuaraRia as well.
                Reconnect_QuaraRia();
            }

            if (tabControl1.SelectedIndex != 4)
            {
                // Away from tab 4, the slideshow files live in List_Images_Slideshow, and the
                // view's file names replace the list only when the view has items. On tab 4 they
                // are loaded back into the view, but only when the slideshow source is off.
                if (imageListView1.Items.Count > 0)
                {// move from imageview to listofimagesslideshow
                    List_Images_Slideshow.Clear();
                    for (int i = 0; i < imageListView1.Items.Count(); i++)
                    {
                        string s = imageListView1.Items[i].FileName;
                        List_Images_Slideshow.AddLast(s);
                    }
                    imageListView1.SuspendLayout();
                    imageListView1.Items.Clear();
                    imageListView1.ResumeLayout(true);
                    imageListView1.Invalidate();
                }


                if (tabControl1.SelectedIndex == 2)
                {
                    //webcam
                    if (comboBoxVideoSource.Text.Length >0 )
                    {
                        // Selecting the webcam tab restarts the webcam at the chosen resolution,
                        // if a source name is set.
                        Render_Webcam_According_To_Chosen_Resolution();
                    }

                }


                if (tabControl1.SelectedIndex == 3)
                {
                    //movie
                    if (checkBoxMovie.Checked == true)
                    {
                        // Selecting the movie tab stops a movie that is included.
                        Stop_Movie();
                    }

                }

            }
            else
            {//tab slideshow is selected
                if (Properties.Settings.Default.bincludeslideshow == true)
                {
                    buttonPlaySlideshow.Enabled = true;
                    // The play button shows the action it will perform: play while paused, pause
                    // while playing.
                    if (Properties.Settings.Default.bSlideshowPaused == true)
                    {
                        buttonPlaySlideshow.Image = Properties.Resources.bplay24;
                    }
                    else
                    {
                        buttonPlaySlideshow.Image = Properties.Resources.bpause24;
                    }
                }
                else
                {
                    buttonPlaySlideshow.Enabled = false;

                 
                    if (List_Images_Slideshow.Count > 0)
                    {// move from slide to images
                        string[] files = new string[List_Images_Slideshow.Count];
                        for (int i = 0; i < List_Images_Slideshow.Count(); i++)
                        {
                            string s = List_Images_Slideshow.ElementAt(i);
                            files[i] = s;
                        }
                        // The first item is selected so that the view opens with a current image.
                        imageListView1.Items.AddRange(files);
                        if (imageListView1.Items.Count() > 0)
                        {
                            imageListView1.Items[0].Selected = true;
                        }
                        
                    }                  

                }
        }

            if (tabControl1.SelectedIndex == 5)
            {
                // The overlays tab always switches overlays on and starts timerDraw, after saving
                // the previous state. Every other tab restores that saved state and stops
                // timerDraw, even when tab 5 was not the previous tab.
                bOverlaysStateBeforeOverlaysTabSelect = Properties.Settings.Default.bincludeoverlays;
                Properties.Settings.Default.bincludeoverlays = true;
                Properties.Settings.Default.Save();
               
                if (WatermarkList.Count == 0)
                {
                    // With no watermarks both editors start disabled.
                    EnableControls(WatermarkType.WTImage, false);
                    EnableControls(WatermarkType.WTText, false);
                }
                timerDraw.Enabled = true;
            }
            else
            {
                Properties.Settings.Default.bincludeoverlays = bOverlaysStateBeforeOverlaysTabSelect;
                Properties.Settings.Default.Save();
                timerDraw.Enabled = false;

            }

            // When a webcam is connected, opening its tab forces the webcam source on, both in
            // settings and on the checkbox.
            if ((tabControl1.SelectedIndex == 2)&&(bWebcamConnected)) {
               
                Properties.Settings.Default.bincludewebcam = true;
                Properties.Settings.Default.Save();
                checkBoxWebcam.Checked = true;
            }



        }

        private void checkBox2_CheckedChanged_1(object sender, EventArgs e)
        {
            timerMixVideoAndPassToDriver.Enabled = false;
            Properties.Settings.Default.bincludedrawing = checkBox2.Checked;
            Properties.Settings.Default.Save();
            btnBringToFrontDrawing.Enabled = checkBox2.Checked;
            button24.Enabled = checkBox2.Checked;
            

            if (checkBox2.Checked == true)
            {
                // Drawing is source 6 in Re_Order_Video_Sources, and the detached draw toolbar, if
                // open, is shown or hidden along with it.
                Re_Order_Video_Sources(6);
                if (frmDrawToolbarDettached != null)
                {
                    frmDrawToolbarDettached.Show();
                }

            }
            else
            {
                if (frmDrawToolbarDettached != null)
                {
                    frmDrawToolbarDettached.Hide();
                }
            }
            timerMixVideoAndPassToDriver.Enabled = true;
        }

        private void Update_Menu_Video_Sources()
        {
            // Pushes the saved source flags back onto the checkboxes. Setting Checked raises
            // CheckedChanged only when the value actually changes.
            checkBoxScreen.Checked = Properties.Settings.Default.bincludescreen;
            checkBoxWebcam.Checked = Properties.Settings.Default.bincludewebcam;
            checkBoxMovie.Checked = Properties.Settings.Default.bincludemovie;
            checkBoxSlideshow.Checked = Properties.Settings.Default.bincludeslideshow;
            checkBoxColor.Checked = Properties.Settings.Default.bincludecolor;
            checkBoxOverlays.Checked = Properties.Settings.Default.bincludeoverlays;
            checkBox2.Checked = Properties.Settings.Default.bincludedrawing;
        }

        private void frmDrawToolbarDettached_FormClosed(object sender, EventArgs e)
        {
            // Clearing the field makes the null checks elsewhere stop using a window that has been
            // closed.
            frmDrawToolbarDettached = null;
        }

        private void frmCameraDettached_FormClosed(object sender, EventArgs e)
        {
            frmCameraDettached = null;
        }

        private void frmToolbar_FormClosed(object sender, EventArgs e)
        {//return from streaming mode, return recorder status

            // The toolbar's irecstatus decides which of the four recording buttons are enabled.
            // Idle also resets the stopwatch label and re-enables the tabs, and Recording restarts
            // timerCronometer.
            recorderStatus = (RecordingStatus)frmToolbar.irecstatus;

            switch (recorderStatus)
            {
                case RecordingStatus.pyIdle:
                    toolStripButton11.Enabled = true;
                    toolStripButton5.Enabled = true;
                    toolStripButton6.Enabled = false;
                    toolStripButton9.Enabled = false;
                    labelCronometer.Text = "00:00:00";
                    Enable_MainUI_Tabs_On_Recording_Status_Change(true);
                    break;
                case RecordingStatus.pyPaused:
                    toolStripButton11.Enabled = false;
                    toolStripButton5.Enabled = true;
                    toolStripButton6.Enabled = false;
                    toolStripButton9.Enabled = true;
                    break;
                case RecordingStatus.pyRecording:
                    toolStripButton11.Enabled = false;
                    toolStripButton5.Enabled = false;
                    toolStripButton6.Enabled = true;
                    toolStripButton9.Enabled = true;

                    timerCronometer.Enabled = true;
                    break;
            }


            if (Properties.Settings.Default.bCronometerBackwardsOn == true)
            {
                // With the countdown option on, the countdown restarts from the configured number
                // of seconds.
                isecondsbeforestartrecording = Properties.Settings.Default.iSecondsBeforeStartingRecording;
                timerSecondsBeforeStartingRecording.Enabled = true;
            }

            // The colour button and the slideshow period are refreshed from settings.
            Color c = ColorFromString(Properties.Settings.Default.color_BG);
            button10.BackColor = c;
            numericUpDown2.Value = Properties.Settings.Default.isecondsforeachimageinslideshow;

            // The reference is cleared before the detached windows are closed.
            frmToolbar = null;

            //set camera dettached to off.
            if (frmCameraDettached != null)
            {
                frmCameraDettached.Close();
            }
            //set toolbar dettached to off
            if (frmDrawToolbarDettached != null)
            {
                frmDrawToolbarDettached.Close();
            }

            Update_Menu_Video_Sources();
            // Reconnect_QuaraRia runs through the tab handler only if the index actually
            // changes. The explicit call below covers the case where tab 0 was already selected.
            tabControl1.SelectedIndex = 0;            
            this.Visible = true;
            Reconnect_QuaraRia();
        }

        private void button10_Click_2(object sender, EventArgs e)
        {
            //black out form
            Properties.Settings.Default.bShowingModalDialog = true;
            // Only raises bShowingModalDialog and starts timerShowColorDialog; the colour choice
            // itself is left to that timer's tick.
            timerShowColorDialog.Enabled = true;
        }

        private void comboBoxAudioDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The device is saved by its displayed name.
            Properties.Settings.Default.sRecordAudioDevice = comboBoxAudioDevice.Text;
            Properties.Settings.Default.Save();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Open_Videos_Folder();
        }

        private void toolStripButton12_Click_1(object sender, EventArgs e)
        {
            Open_Pictures_Folder();
        }

        private void checkBox10_CheckedChanged(object sender, EventArgs e)
        {
            // The mix tick reads this flag on every frame. It affects only the picture sent to the
            // driver, not the previews.
            bInvertVideoSentToDriver = checkBox10.Checked;
        }
    }
}
