/*
 * Builds each output video frame by drawing up to seven sources into the shared bitmap
 * bmpVideoMixed: screen capture, webcam, movie, slideshow, a solid background colour, image and
 * text overlays, and a free-hand drawing. Superimpose walks arrayOrderVideoSources from its last
 * slot to its first, so whatever sits in slot 0 is painted last and ends up on top. Each source is
 * drawn only when its include flag in Properties.Settings.Default is set, and most of them also
 * need their bitmap or form to be non-null. The letterboxed layouts get a target size from
 * Return_Best_Size_for_Photo_Inside_Area, are scaled into it by resizeImage, and are centred on a
 * black canvas the size of arrayQuaraRiaResolutions[i_index_closest_resolution].
 * SlideshowSuperimpose and FormScreenCaptureBitmap repeat the same fit-and-centre steps to put a
 * single photo on black in another bitmap.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Management;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Media;

namespace QuaraRia
{
    public partial class Form1 : System.Windows.Forms.Form

    {
        //----------------------
        //-----PUBLIC FUNCTIONS
        //----------------------



        public void Superimpose()
        {
            // grfx is declared outside the try so that the loop and the final Dispose can use it.
            // Superimpose never clears bmpVideoMixed itself: it draws over whatever the bitmap
            // already holds, so a frame is only fully repainted when some layer covers the whole
            // output.
            Graphics grfx = null;
            // If bmpVideoMixed is null, or if it cannot supply a Graphics (for example because it
            // uses an indexed pixel format), the exception is swallowed here. The method then
            // returns without drawing anything.
            try
            {

                grfx = Graphics.FromImage(bmpVideoMixed);
            }
            catch (Exception ex)
            {
                //a problem creating the video image
                return;
            }
            // Slots are walked from 6 down to 0, and each layer covers the ones painted before it.
            // The source id in arrayOrderVideoSources[6] is therefore the bottom layer and the one
            // in slot 0 is the top layer. The array has to hold at least seven entries. An id
            // outside 0 to 6 matches no case and adds nothing.
            for (int t = 6; t >= 0; t--)
            {

                // iord is a source id, not a depth. The cases below map 0 to screen capture, 1 to
                // webcam, 2 to movie, 3 to slideshow, 4 to background colour, 5 to overlays and 6
                // to drawing.
                int iord = arrayOrderVideoSources[t];
                switch (iord)
                {

                    case 0:
                        // The screen layer is skipped when it is switched off in settings or when
                        // no capture bitmap exists yet. In both cases the layers underneath show
                        // through unchanged.
                        if (Properties.Settings.Default.bincludescreen)
                        {
                            if (bmpScreenCapture != null)
                            {
                                // iScreenCaptureMode selects the layout. 0 draws the capture
                                // unscaled at the origin. 1 crops a fixed-size window centred on
                                // the mouse. 2 crops a fixed rectangle taken from settings. Both
                                // crop modes then letterbox the crop onto a black frame of the
                                // output size. Any other value draws nothing.
                                int i_screen_mode = Properties.Settings.Default.iScreenCaptureMode;
                                switch (i_screen_mode)
                                {
                                    // The capture is drawn at its own pixel size with no scaling.
                                    // A capture larger than bmpVideoMixed is clipped at the right
                                    // and bottom, and a smaller one leaves the rest of the frame
                                    // as the lower layers painted it.
                                    case 0:
                                        //full size
                                        grfx.DrawImage(bmpScreenCapture, new Point(0, 0));
                                        break;
                                    case 1://fixed follow cursor
                                        // Cropping works on the bitmap that CloneImage returns,
                                        // and that bitmap is disposed at the end of this case.
                                        // bmpScreenCapture itself is never disposed here.
                                        Bitmap bmp1 = CloneImage((System.Drawing.Bitmap)bmpScreenCapture);

                                        //find the top left corner of the cropping region
                                        int srcx = System.Windows.Forms.Control.MousePosition.X - (Properties.Settings.Default.iScreenCaptureFollowCursorW / 2);
                                        // srcx and srcy place the mouse at the centre of a W by H
                                        // window. The screen coordinates from
                                        // Control.MousePosition are used directly as bitmap
                                        // coordinates. Example: a cursor at (1000, 500) with W 640
                                        // and H 360 gives a top-left corner of (680, 320).
                                        int srcy = System.Windows.Forms.Control.MousePosition.Y - (Properties.Settings.Default.iScreenCaptureFollowCursorH / 2);

                                        //adjust position

                                        if (srcx < 0)
                                            srcx = 0;
                                        // The first two clamps push the window right or down when
                                        // it starts at a negative coordinate. Example on a
                                        // 1920x1080 capture with a 640x360 window: a cursor at
                                        // (100, 50) gives (-220, -130), which clamps to (0, 0).
                                        if (srcy < 0)
                                            srcy = 0;

                                        // The second pair of clamps pulls the window back left or
                                        // up when it runs past the far edge. Example: a cursor at
                                        // (1900, 1000) gives (1580, 820). Since 1580+640 > 1920
                                        // and 820+360 > 1080, the corner becomes (1280, 720), so
                                        // the window ends exactly at the bottom-right corner of
                                        // the capture.
                                        if (srcx + Properties.Settings.Default.iScreenCaptureFollowCursorW > bmp1.Width)
                                            srcx = bmp1.Width - Properties.Settings.Default.iScreenCaptureFollowCursorW;
                                        if (srcy + Properties.Settings.Default.iScreenCaptureFollowCursorH > bmp1.Height)
                                            srcy = bmp1.Height - Properties.Settings.Default.iScreenCaptureFollowCursorH;


                                        // The window keeps the configured width and height however
                                        // it was moved, so the letterboxed result always has the
                                        // same aspect ratio while the cursor moves.
                                        Rectangle rr1 = new Rectangle(srcx, srcy,
                                            Properties.Settings.Default.iScreenCaptureFollowCursorW,
                                            Properties.Settings.Default.iScreenCaptureFollowCursorH);
                                        // Bitmap.Clone with a rectangle copies only that area and
                                        // keeps the source pixel format. The rectangle has to lie
                                        // within bmp1, because Clone throws otherwise and the
                                        // exception leaves Superimpose.
                                        Bitmap bmpCrop1 = (Bitmap)bmp1.Clone(rr1, bmp1.PixelFormat);

                                        //resize to ints wxh

                                        Bitmap bmpBackground1 = new Bitmap(
                                            arrayQuaraRiaResolutions[i_index_closest_resolution].X, //width
                                            arrayQuaraRiaResolutions[i_index_closest_resolution].Y);//height

                                        // A fresh canvas the size of the output resolution is
                                        // filled with black. Any margin left by a crop whose
                                        // aspect ratio differs from the output then shows as black
                                        // bars rather than as the layers underneath.
                                        Graphics modifiedGraphicScreenPhoto1 = Graphics.FromImage(bmpBackground1);
                                        Rectangle rectb1 = new Rectangle(0, 0,
                                            arrayQuaraRiaResolutions[i_index_closest_resolution].X, //width
                                            arrayQuaraRiaResolutions[i_index_closest_resolution].Y);//height
                                        SolidBrush sb1 = new SolidBrush(Color.Black);
                                        modifiedGraphicScreenPhoto1.FillRectangle(sb1, rectb1);
                                        sb1.Dispose();
                                        // The target size comes from stepping the crop's
                                        // controlling side toward the output in steps of ten
                                        // pixels and deriving the other side from the crop's
                                        // ratio. resizeImage then draws the crop into a bitmap of
                                        // exactly that size.
                                        Size best_size1 = Return_Best_Size_for_Photo_Inside_Area(new
                                            Size(
                                                arrayQuaraRiaResolutions[i_index_closest_resolution].X,
                                                arrayQuaraRiaResolutions[i_index_closest_resolution].Y),
                                            new Size(bmpCrop1.Width, bmpCrop1.Height));
                                        Image ii_bmpCrop1 = resizeImage(bmpCrop1, best_size1);

                                        int xx = 0;
                                        int yy = 0;
                                        // The offsets are half of the spare width and half of the
                                        // spare height. Example: a 540x720 image on a 1280x720
                                        // frame gives xx = 370 and yy = 0. When the image is
                                        // larger than the frame the offsets go negative and the
                                        // image is trimmed equally on both sides.
                                        xx = (arrayQuaraRiaResolutions[i_index_closest_resolution].X - ii_bmpCrop1.Width) / 2;
                                        yy = (arrayQuaraRiaResolutions[i_index_closest_resolution].Y - ii_bmpCrop1.Height) / 2;

                                        modifiedGraphicScreenPhoto1.DrawImage(ii_bmpCrop1, new Point(xx, yy));
                                        // Every GDI+ object this case creates (the clone, the
                                        // crop, the resized image, the canvas with its Graphics,
                                        // and the brush) is disposed before the break. Otherwise
                                        // each call would leave full-size bitmaps waiting for the
                                        // finaliser.
                                        modifiedGraphicScreenPhoto1.Dispose();
                                        ii_bmpCrop1.Dispose();

                                        // The canvas is opaque and covers the whole output. In
                                        // both crop modes the screen layer therefore hides every
                                        // layer drawn before it, including behind the black bars.
                                        grfx.DrawImage(bmpBackground1, new Point(0, 0));

                                        bmpCrop1.Dispose();
                                        bmp1.Dispose();
                                        bmpBackground1.Dispose();
                                        break;
                                    case 2://fixed region

                                        // Fixed-region mode follows the same steps as
                                        // follow-cursor mode, but the rectangle comes straight
                                        // from the iScreenCaptureRegionRectangle settings with no
                                        // clamping. Those settings must describe an area inside
                                        // the capture for Clone to succeed.
                                        Bitmap bmp2 = CloneImage((System.Drawing.Bitmap)bmpScreenCapture);

                                        Rectangle rr2 = new Rectangle(Properties.Settings.Default.iScreenCaptureRegionRectangleX,
                                            Properties.Settings.Default.iScreenCaptureRegionRectangleY,
                                            Properties.Settings.Default.iScreenCaptureRegionRectangleW,
                                            Properties.Settings.Default.iScreenCaptureRegionRectangleH);

                                        Bitmap bmpCrop2 = (Bitmap)bmp2.Clone(rr2, bmp2.PixelFormat);

                                        //resize to ints wxh
                                        Bitmap bmpBackground2 = new Bitmap(
                                            arrayQuaraRiaResolutions[i_index_closest_resolution].X, //width
                                            arrayQuaraRiaResolutions[i_index_closest_resolution].Y);//height

                                        Graphics modifiedGraphicScreenPhoto2 = Graphics.FromImage(bmpBackground2);
                                        Rectangle rectb2 = new Rectangle(0, 0,
                                            arrayQuaraRiaResolutions[i_index_closest_resolution].X, //width
                                            arrayQuaraRiaResolutions[i_index_closest_resolution].Y);//height
                                        SolidBrush sb2 = new SolidBrush(Color.Black);
                                        modifiedGraphicScreenPhoto2.FillRectangle(sb2, rectb2);
                                        sb2.Dispose();
                                        // The region is letterboxed exactly like the follow-cursor
                                        // crop. Example: a 960x540 region on a 1280x720 output has
                                        // ratio 1.778 and grows in 32 steps to 1280 wide, giving a
                                        // height of 720. The region then fills the frame at offset
                                        // (0, 0).
                                        Size best_size2 = Return_Best_Size_for_Photo_Inside_Area(
                                            new Size(
                                                arrayQuaraRiaResolutions[i_index_closest_resolution].X,
                                                arrayQuaraRiaResolutions[i_index_closest_resolution].Y),
                                            new Size(bmpCrop2.Width, bmpCrop2.Height));
                                        Image ii_bmpCrop2 = resizeImage(bmpCrop2, best_size2);

                                        int xx2 = 0;
                                        int yy2 = 0;
                                        xx2 = (arrayQuaraRiaResolutions[i_index_closest_resolution].X - ii_bmpCrop2.Width) / 2;
                                        yy2 = (arrayQuaraRiaResolutions[i_index_closest_resolution].Y - ii_bmpCrop2.Height) / 2;

                                        modifiedGraphicScreenPhoto2.DrawImage(ii_bmpCrop2, new Point(xx2, yy2));
                                        modifiedGraphicScreenPhoto2.Dispose();
                                        ii_bmpCrop2.Dispose();

                                        grfx.DrawImage(bmpBackground2, new Point(0, 0));

                                        bmpCrop2.Dispose();
                                        bmp2.Dispose();
                                        bmpBackground2.Dispose();
                                        break;
                                }
                            }
                        }
                        break;

                    case 1://webcam
                        // The webcam layer needs three things: the include flag, a connected
                        // camera, and a frame in bmpWebcamLiveCapture24bits. While the camera
                        // counts as connected, timerWebcamCaptureBitmapFromMemoryMappedFile is
                        // switched back on after this layer, even when no frame was there to draw.
                        if (Properties.Settings.Default.bincludewebcam)
                        {
                            if (bWebcamConnected)
                            {

                                if (bmpWebcamLiveCapture24bits != null)
                                {
                                    //image size
                                    int iimagesize = Properties.Settings.Default.isizewebcam;

                                    // isizewebcam selects the layout. 0 draws an inset a quarter
                                    // of the output width, 1 draws an inset a third of the output
                                    // width, and 2 letterboxes the whole frame across the output
                                    // on black. Any other value draws nothing.
                                    switch (iimagesize)
                                    {
                                        case 0://length                                         

                                            // The aspect ratio comes from
                                            // i_current_webcam_capture_w and
                                            // i_current_webcam_capture_h, not from the bitmap.
                                            // Those fields therefore have to describe
                                            // bmpWebcamLiveCapture24bits for the inset to keep the
                                            // camera's shape.
                                            int i_new_max_width = i_current_webcam_capture_w;
                                            int i_new_max_height = i_current_webcam_capture_h;

                                            float f_aspect_ratio_now = (float)(
                                                (float)i_new_max_width / (float)i_new_max_height);
                                            float f_allowed_max_width = arrayQuaraRiaResolutions[i_index_closest_resolution].X;
                                            float f_allowed_max_height = arrayQuaraRiaResolutions[i_index_closest_resolution].Y;

                                            // The inset width is a quarter of the output width,
                                            // and its height follows the camera's ratio. Example:
                                            // on a 1920x1080 output, a 640x480 camera (ratio
                                            // 1.333) gives an inset of 480x360. Both sides are
                                            // truncated to whole pixels.
                                            float f_new_width = f_allowed_max_width / 4;
                                            float f_new_height = f_new_width / f_aspect_ratio_now;
                                            int i_new_width = (int)(f_new_width);
                                            int i_new_height = (int)(f_new_height);
                                            Image img2 = stretchImage(
                                                bmpWebcamLiveCapture24bits,
                                                new Size(i_new_width, i_new_height));

                                            // The margin from the frame edges is a twentieth of
                                            // each output dimension, which is 96 and 54 pixels on
                                            // a 1920x1080 output.
                                            int off_x = (int)f_allowed_max_width / 20;
                                            int off_y = (int)f_allowed_max_height / 20;

                                            int x1 = 0;
                                            int y1 = 0;
                                            //choose position from 9 available locations
                                            switch (Properties.Settings.Default.ipositionwebcam)
                                            {
                                                // ipositionwebcam runs left to right and then top to
                                                // bottom. Edge positions sit one margin in from the
                                                // border, and centred positions use half the spare
                                                // space. Example: a 480x360 inset on 1920x1080
                                                // placed top right lands at (1344, 54), and placed
                                                // centre lands at (720, 360). Any other value leaves
                                                // it at (0, 0).
                                                case 0:
                                                    //top left
                                                    x1 = off_x;
                                                    y1 = off_y;
                                                    break;
                                                case 1:
                                                    //top center
                                                    x1 = ((int)f_allowed_max_width - i_new_width) / 2;
                                                    y1 = off_y;
                                                    break;
                                                case 2:
                                                    //top right
                                                    x1 = (int)f_allowed_max_width - i_new_width - off_x;
                                                    y1 = off_y;
                                                    break;
                                                case 3:
                                                    //center left
                                                    x1 = off_x;
                                                    y1 = ((int)f_allowed_max_height - i_new_height) / 2;
                                                    break;
                                                case 4:
                                                    //center center
                                                    x1 = ((int)f_allowed_max_width - i_new_width) / 2;
                                                    y1 = ((int)f_allowed_max_height - i_new_height) / 2;
                                                    break;
                                                case 5:
                                                    //center right
                                                    x1 = (int)f_allowed_max_width - i_new_width - off_x;
                                                    y1 = ((int)f_allowed_max_height - i_new_height) / 2;
                                                    break;
                                                case 6:
                                                    //bottom left
                                                    x1 = off_x;
                                                    y1 = (int)f_allowed_max_height - i_new_height - off_y;
                                                    break;
                                                case 7:
                                                    //bottom center
                                                    x1 = ((int)f_allowed_max_width - i_new_width) / 2;
                                                    y1 = (int)f_allowed_max_height - i_new_height - off_y;
                                                    break;
                                                case 8:
                                                    //bottom right
                                                    x1 = (int)f_allowed_max_width - i_new_width - off_x;
                                                    y1 = (int)f_allowed_max_height - i_new_height - off_y;
                                                    break;
                                            }

                                            // The inset is drawn straight onto the output with no
                                            // backing, so the lower layers stay visible around it.
                                            grfx.DrawImage(img2,
                                                new Point(x1, y1));
                                            //add it to the main image
                                            img2.Dispose();
                                            break;
                                        // Mode 1 repeats mode 0, except that the inset is a third
                                        // of the output width. Example: a 640x480 camera on a
                                        // 1920x1080 output gives a 640x480 inset, and bottom right
                                        // places it at (1920 - 640 - 96, 1080 - 480 - 54) = (1184,
                                        // 546).
                                        case 1://height

                                            int i_new_max_width4 = i_current_webcam_capture_w;
                                            int i_new_max_height4 = i_current_webcam_capture_h;

                                            float f_aspect_ratio_now4 = (float)(
                                                (float)i_new_max_width4 / (float)i_new_max_height4);
                                            float f_allowed_max_width4 = arrayQuaraRiaResolutions[i_index_closest_resolution].X;
                                            float f_allowed_max_height4 = arrayQuaraRiaResolutions[i_index_closest_resolution].Y;

                                            float f_new_width4 = f_allowed_max_width4 / 3;
                                            float f_new_height4 = f_new_width4 / f_aspect_ratio_now4;
                                            int i_new_width4 = (int)(f_new_width4);
                                            int i_new_height4 = (int)(f_new_height4);
                                            Image img24 = stretchImage(
                                                bmpWebcamLiveCapture24bits,
                                                new Size(i_new_width4, i_new_height4));

                                            int off_x4 = (int)f_allowed_max_width4 / 20;
                                            int off_y4 = (int)f_allowed_max_height4 / 20;

                                            int x4 = 0;
                                            int y4 = 0;
                                            //choose position from 9 available locations
                                            switch (Properties.Settings.Default.ipositionwebcam)
                                            {
                                                case 0:
                                                    //top left
                                                    x4 = off_x4;
                                                    y4 = off_y4;
                                                    break;
                                                case 1:
                                                    //top center
                                                    x4 = ((int)f_allowed_max_width4 - i_new_width4) / 2;
                                                    y4 = off_y4;
                                                    break;
                                                case 2:
                                                    //top right
                                                    x4 = (int)f_allowed_max_width4 - i_new_width4 - off_x4;
                                                    y4 = off_y4;
                                                    break;
                                                case 3:
                                                    //center left
                                                    x4 = off_x4;
                                                    y4 = ((int)f_allowed_max_height4 - i_new_height4) / 2;
                                                    break;
                                                case 4:
                                                    //center center
                                                    x4 = ((int)f_allowed_max_width4 - i_new_width4) / 2;
                                                    y4 = ((int)f_allowed_max_height4 - i_new_height4) / 2;
                                                    break;
                                                case 5:
                                                    //center right
                                                    x4 = (int)f_allowed_max_width4 - i_new_width4 - off_x4;
                                                    y4 = ((int)f_allowed_max_height4 - i_new_height4) / 2;
                                                    break;
                                                case 6:
                                                    //bottom left
                                                    x4 = off_x4;
                                                    y4 = (int)f_allowed_max_height4 - i_new_height4 - off_y4;
                                                    break;
                                                case 7:
                                                    //bottom center
                                                    x4 = ((int)f_allowed_max_width4 - i_new_width4) / 2;
                                                    y4 = (int)f_allowed_max_height4 - i_new_height4 - off_y4;
                                                    break;
                                                case 8:
                                                    //bottom right
                                                    x4 = (int)f_allowed_max_width4 - i_new_width4 - off_x4;
                                                    y4 = (int)f_allowed_max_height4 - i_new_height4 - off_y4;
                                                    break;
                                            }

                                            grfx.DrawImage(img24,
                                                new Point(x4, y4));
                                            //add it to the main image
                                            img24.Dispose();
                                            break;
                                        // Whole mode letterboxes the full camera frame across the
                                        // output: a black canvas, a best size computed from the
                                        // camera's stated dimensions, the stretched frame, and
                                        // centring. Example: a 1280x720 camera on a 1920x1080
                                        // output grows in 64 steps of ten to 1920, with height
                                        // 1080, so it fills the frame.
                                        case 2://whole
                                            Bitmap bmpWholeCroppedToFitArea = new Bitmap(
                                                arrayQuaraRiaResolutions[i_index_closest_resolution].X, //width
                                                arrayQuaraRiaResolutions[i_index_closest_resolution].Y);//height

                                            Graphics modifiedGraphicWholePhotoCroppedToFitArea = Graphics.FromImage(bmpWholeCroppedToFitArea);
                                            Rectangle rectWholePhotoCroppedFittedToArea = new Rectangle(0, 0,
                                                arrayQuaraRiaResolutions[i_index_closest_resolution].X, //width
                                                arrayQuaraRiaResolutions[i_index_closest_resolution].Y);//height
                                            SolidBrush sbWholePhotoCroppedFittedToArea = new SolidBrush(Color.Black);
                                            modifiedGraphicWholePhotoCroppedToFitArea.FillRectangle(sbWholePhotoCroppedFittedToArea, rectWholePhotoCroppedFittedToArea);
                                            sbWholePhotoCroppedFittedToArea.Dispose();
                                            Size best_size_wholePhotoCroppedToFitArea = Return_Best_Size_for_Photo_Inside_Area(
                                                new Size(
                                                    arrayQuaraRiaResolutions[i_index_closest_resolution].X,
                                                    arrayQuaraRiaResolutions[i_index_closest_resolution].Y),
                                                new Size(i_current_webcam_capture_w, i_current_webcam_capture_h));
                                            // stretchImage receives the best size directly, and
                                            // the centring below uses the returned image's own
                                            // Width and Height.
                                            Image img_wholePhotoCroppedToFitArea = stretchImage(bmpWebcamLiveCapture24bits, best_size_wholePhotoCroppedToFitArea);

                                            int xx_img_wholePhotoCroppedToFitArea = 0;
                                            int yy_img_wholePhotoCroppedToFitArea = 0;
                                            xx_img_wholePhotoCroppedToFitArea = (arrayQuaraRiaResolutions[i_index_closest_resolution].X - img_wholePhotoCroppedToFitArea.Width) / 2;
                                            yy_img_wholePhotoCroppedToFitArea = (arrayQuaraRiaResolutions[i_index_closest_resolution].Y - img_wholePhotoCroppedToFitArea.Height) / 2;


                                            modifiedGraphicWholePhotoCroppedToFitArea.DrawImage(img_wholePhotoCroppedToFitArea, new Point(xx_img_wholePhotoCroppedToFitArea, yy_img_wholePhotoCroppedToFitArea));

                                            modifiedGraphicWholePhotoCroppedToFitArea.Dispose();

                                            img_wholePhotoCroppedToFitArea.Dispose();
                                            // As in the screen crop modes, this canvas is opaque
                                            // and full-size, so it hides every layer drawn before
                                            // the webcam.
                                            grfx.DrawImage(bmpWholeCroppedToFitArea, new Point(0, 0));

                                            bmpWholeCroppedToFitArea.Dispose();
                                            break;
                                    }

                                }

                                //launch timer event for humble webcam to capture the next bitmap
                                timerWebcamCaptureBitmapFromMemoryMappedFile.Enabled = true;
                            }
                        }

                        break;

                    // The movie frame is drawn unscaled at the origin. A frame larger than
                    // bmpVideoMixed is clipped, and a smaller one leaves the lower layers showing
                    // around it.
                    case 2://movie
                        if (Properties.Settings.Default.bincludemovie)
                        {
                            if (bmpMovie != null)
                            {
                                grfx.DrawImage(bmpMovie, new Point(0, 0));
                            }
                        }
                        break;

                    // The slideshow frame is drawn in the same way as the movie: unscaled at the
                    // origin, clipped to the output, and skipped while bmpSlideshow is null.
                    case 3://slideshow
                        if (Properties.Settings.Default.bincludeslideshow)
                        {
                            if (bmpSlideshow != null)
                            {
                                grfx.DrawImage(bmpSlideshow, new Point(0, 0));
                            }
                        }
                        break;

                    // The background colour fills the whole output rectangle. Any source ordered
                    // beneath it is therefore covered, unless the parsed colour has transparency.
                    case 4://background color     
                        if (Properties.Settings.Default.bincludecolor)
                        {
                            {
                                Rectangle rectBackground = new Rectangle(0, 0,
                                    arrayQuaraRiaResolutions[i_index_closest_resolution].X, //width
                                    arrayQuaraRiaResolutions[i_index_closest_resolution].Y);//height
                                // ColorFromString turns the stored color_BG setting into the fill
                                // colour. The brush is disposed right after the single fill.
                                SolidBrush b = new SolidBrush(ColorFromString(Properties.Settings.Default.color_BG));
                                grfx.FillRectangle(b, rectBackground);
                                b.Dispose();
                            }
                        }
                        break;

                    // Overlays are drawn in WatermarkList order, so later items cover earlier
                    // ones. Every item is drawn onto grfx directly, without an intermediate
                    // canvas.
                    case 5://draped overlays
                        if (Properties.Settings.Default.bincludeoverlays)
                        {
                            foreach (WatermarkItem wm in WatermarkList)
                            {
                                // Only WTImage and WTText items produce output. A WatermarkType
                                // with any other value is passed over.
                                switch (wm.m_type)
                                {
                                    case WatermarkType.WTImage:
                                        // The overlay file is loaded from disk afresh on each call
                                        // and disposed after drawing. A missing or unreadable file
                                        // throws out of Superimpose.
                                        Image imgWatermark = Image.FromFile(wm.m_sImagePath);
                                        float ff_Aspect_Ratio = (float)imgWatermark.Width / (float)imgWatermark.Height;
                                        // The overlay width is m_Size percent of the output width,
                                        // and the height keeps the image's ratio. Multiplying
                                        // before dividing keeps the integer result exact. Example:
                                        // m_Size 25 on a 1280 output gives 320, so a 400x200 image
                                        // (ratio 2) is drawn at 320x160.
                                        int i_new_image_width = wm.m_Size * bmpVideoMixed.Width / 100;

                                        float ff_w = imgWatermark.Width;
                                        float ff_h = imgWatermark.Height;
                                        float ff_new_w = i_new_image_width;
                                        float ff_new_h = (int)(ff_new_w / ff_Aspect_Ratio);
                                        float ff_x = 0;
                                        float ff_y = 0;
                                        // WIP0 is top-left, WIP45 top centre, WIP90 top-right,
                                        // WIP135 middle right, WIP180 bottom-right, WIP225 bottom
                                        // centre, WIP270 bottom-left and WIP315 middle left. Each
                                        // sits flush against the edges with no margin, unlike the
                                        // webcam inset. Any other position keeps (0, 0).
                                        switch (wm.m_Position)
                                        {
                                            case WatermarkPosition.WIPCenter:
                                                // Centring subtracts half the scaled size from the
                                                // frame's midpoint. Example: a 320x160 item on
                                                // 1280x720 is placed at (480, 280).
                                                ff_x = bmpVideoMixed.Width / 2 - ff_new_w / 2.0f;
                                                ff_y = bmpVideoMixed.Height / 2 - ff_new_h / 2.0f;
                                                break;
                                            case WatermarkPosition.WIP0:
                                                ff_x = 0;
                                                ff_y = 0;
                                                break;
                                            case WatermarkPosition.WIP45:
                                                ff_x = bmpVideoMixed.Width / 2 - ff_new_w / 2.0f;
                                                ff_y = 0;
                                                break;
                                            case WatermarkPosition.WIP90:
                                                ff_x = ((float)bmpVideoMixed.Width - ff_new_w);
                                                ff_y = 0;
                                                break;
                                            case WatermarkPosition.WIP135:
                                                ff_x = (float)bmpVideoMixed.Width - ff_new_w;
                                                ff_y = bmpVideoMixed.Height / 2 - ff_new_h / 2.0f;
                                                break;
                                            case WatermarkPosition.WIP180:
                                                ff_x = (float)bmpVideoMixed.Width - ff_new_w;
                                                ff_y = (float)bmpVideoMixed.Height - ff_new_h;
                                                break;
                                            case WatermarkPosition.WIP225:
                                                ff_x = bmpVideoMixed.Width / 2 - ff_new_w / 2.0f;
                                                ff_y = (float)bmpVideoMixed.Height - ff_new_h;
                                                break;
                                            case WatermarkPosition.WIP270:
                                                ff_x = (float)0;
                                                ff_y = (float)bmpVideoMixed.Height - ff_new_h;
                                                break;
                                            case WatermarkPosition.WIP315:
                                                ff_x = (float)0;
                                                ff_y = bmpVideoMixed.Height / 2 - ff_new_h / 2.0f;
                                                break;
                                        }
                                        // The per-item offsets are added after the anchor is
                                        // chosen. They shift the item away from that anchor and
                                        // can push it partly off the frame.
                                        ff_x += (float)wm.m_X_Offset;
                                        ff_y += (float)wm.m_Y_Offset;

                                        //http://stackoverflow.com/questions/2495798/setting-opacity-of-drawn-rectangle-object

                                        ColorMatrix colorMatrix = new ColorMatrix();
                                        // ColorMatrix starts as the identity, and Matrix33 scales
                                        // each pixel's alpha. m_Transparency is a percentage: 0
                                        // leaves the image opaque, 30 multiplies alpha by 0.7, and
                                        // 100 makes it invisible.
                                        float fff_Transparency = ((100 - (float)wm.m_Transparency)) / 100.0f;
                                        colorMatrix.Matrix33 = fff_Transparency;
                                        ImageAttributes imageAttr = new ImageAttributes();
                                        imageAttr.SetColorMatrix(colorMatrix,
                                            ColorMatrixFlag.Default,
                                            ColorAdjustType.Bitmap);

                                        // This DrawImage overload maps the whole source rectangle
                                        // onto the destination rectangle through imageAttr, so
                                        // scaling and fading happen in one draw. Position and size
                                        // are truncated to whole pixels.
                                        grfx.DrawImage(imgWatermark,
                                            new Rectangle((int)ff_x, (int)ff_y, (int)ff_new_w, (int)ff_new_h), // destination rectangle 
                                            0, 0,  // upper-left corner of source rectangle 
                                            (int)ff_w,   // source rectangle width
                                            (int)ff_h,   // source rectangle height
                                            GraphicsUnit.Pixel,
                                            imageAttr);
                                        imageAttr.Dispose();
                                        imgWatermark.Dispose();
                                        break;
                                    // A text item takes its font family by index from
                                    // fontComboBox1.Items, so m_font_index must be a valid index
                                    // there. Its size is grown until the text spans the target
                                    // width. Then come an optional background box, a border and a
                                    // stroke outline, and finally the face text, all sharing one
                                    // alpha.
                                    case WatermarkType.WTText:
                                        //match font to any font installed
                                        string sFontName = fontComboBox1.Items[wm.m_font_index].ToString();
                                        // The style flags combine bitwise. For example, bold plus
                                        // underline gives FontStyle.Bold | FontStyle.Underline.
                                        FontStyle fs = FontStyle.Regular;
                                        if (wm.m_b_Text_Bold)
                                            fs = fs | FontStyle.Bold;
                                        if (wm.m_b_Text_Italic)
                                            fs = fs | FontStyle.Italic;
                                        if (wm.m_b_Text_Underline)
                                            fs = fs | FontStyle.Underline;
                                        if (wm.m_b_Text_Strikeout)
                                            fs = fs | FontStyle.Strikeout;

                                        //figure out text size you need that fits suggested size
                                        int textsize = 1;
                                        // The target width is m_Size percent of the output width.
                                        // Example: 50 on 1280 gives 640. The loop below raises the
                                        // font size one point at a time from 1 until the measured
                                        // width reaches the target, creating and disposing a Font
                                        // on each step. textsize stays at the size last measured.
                                        int max_desired_width = wm.m_Size * bmpVideoMixed.Width / 100;

                                        SizeF bigSize = new SizeF(0, 0);

                                        // With a target of 0 or an empty text (which measures 0
                                        // wide at any size) the loop never runs, bigSize stays
                                        // 0×0 and textsize stays 1. The background and border
                                        // rectangles are then empty.
                                        while (wm.m_sText.Length > 0 && bigSize.Width < max_desired_width)
                                        {
                                            Font font4 =
                                            new Font(sFontName,
                                              (float)(textsize),
                                            fs);
                                            //font size

                                            bigSize = grfx.MeasureString(wm.m_sText, font4);
                                            // textsize grows only while the text is still too
                                            // narrow, so the loop stops at the first size that
                                            // reaches the target. Example: if 40 pt measures 630
                                            // and 41 pt measures 645 against a target of 640,
                                            // textsize ends at 41 and bigSize is 645 wide,
                                            // slightly over the target.
                                            if (bigSize.Width < max_desired_width)
                                                textsize++;
                                            font4.Dispose();
                                        }

                                        // font5 uses the final size and style. The string_width
                                        // and string_height below come from the last measurement,
                                        // which used the same font, so the box, border and text
                                        // line up. When the loop never ran, both are zero.
                                        Font font5 =
                                        new Font(sFontName,
                                        (float)(textsize),
                                    fs);

                                        float string_width = bigSize.Width;
                                        float string_height = bigSize.Height;

                                        float x_1 = 0;
                                        float y_1 = 0;
                                        // The anchors follow the image overlay slots, using the
                                        // measured text box in place of the image size. When
                                        // m_rotation_angle is positive, the transform is set to
                                        // translate to a pivot, rotate, and translate back, which
                                        // turns everything drawn afterwards around that pivot.
                                        // Zero or negative angles leave the text upright.
                                        switch (wm.m_Position)
                                        {
                                            case WatermarkPosition.WIPCenter:
                                                x_1 = bmpVideoMixed.Width / 2 - string_width / 2.0f;
                                                y_1 = bmpVideoMixed.Height / 2 - string_height / 2.0f;
                                                if (wm.m_rotation_angle > 0)
                                                {//axis swapping order
                                                    // The centre slot pivots on the frame centre, moved
                                                    // sideways by m_X_Offset so that the pivot follows
                                                    // horizontal offsets. Vertical offsets do not move
                                                    // the pivot.
                                                    grfx.TranslateTransform((float)(bmpVideoMixed.Width / 2) + (float)wm.m_X_Offset, (float)bmpVideoMixed.Height / 2);
                                                    grfx.RotateTransform((float)(wm.m_rotation_angle));
                                                    grfx.TranslateTransform(-(float)(bmpVideoMixed.Width / 2) - (float)wm.m_X_Offset, -(float)bmpVideoMixed.Height / 2);
                                                }
                                                break;
                                            case WatermarkPosition.WIP0:
                                                x_1 = 0;
                                                y_1 = 0;
                                                if (wm.m_rotation_angle > 0)
                                                {
                                                    // Left-hand slots pivot at a quarter of the width,
                                                    // right-hand slots at three quarters, and middle
                                                    // slots at half. Vertically the pivot is half the
                                                    // text height for top slots, the frame middle for
                                                    // middle slots, and half the text height above the
                                                    // bottom edge for bottom slots. Outside the centre
                                                    // slot, the pivot does not depend on the item
                                                    // offsets.
                                                    grfx.TranslateTransform((float)bmpVideoMixed.Width / 4, string_height / 2);
                                                    grfx.RotateTransform((float)(wm.m_rotation_angle));
                                                    grfx.TranslateTransform(-(float)bmpVideoMixed.Width / 4, -string_height / 2);
                                                }
                                                break;
                                            case WatermarkPosition.WIP45:
                                                x_1 = bmpVideoMixed.Width / 2 - string_width / 2.0f;
                                                y_1 = 0;
                                                if (wm.m_rotation_angle > 0)
                                                {
                                                    grfx.TranslateTransform((float)bmpVideoMixed.Width / 2, string_height / 2);
                                                    grfx.RotateTransform((float)(wm.m_rotation_angle));
                                                    grfx.TranslateTransform(-(float)bmpVideoMixed.Width / 2, -string_height / 2);
                                                }
                                                break;
                                            case WatermarkPosition.WIP90:
                                                x_1 = ((float)bmpVideoMixed.Width - string_width);
                                                y_1 = 0;
                                                if (wm.m_rotation_angle > 0)
                                                {
                                                    grfx.TranslateTransform((float)(bmpVideoMixed.Width - bmpVideoMixed.Width / 4), string_height / 2);
                                                    grfx.RotateTransform((float)(wm.m_rotation_angle));
                                                    grfx.TranslateTransform(-(float)(bmpVideoMixed.Width - bmpVideoMixed.Width / 4), -string_height / 2);
                                                }
                                                break;
                                            case WatermarkPosition.WIP135:
                                                x_1 = (float)bmpVideoMixed.Width - string_width;
                                                y_1 = bmpVideoMixed.Height / 2 - string_height / 2.0f;
                                                if (wm.m_rotation_angle > 0)
                                                {
                                                    grfx.TranslateTransform((float)(bmpVideoMixed.Width - bmpVideoMixed.Width / 4), (float)bmpVideoMixed.Height / 2);
                                                    grfx.RotateTransform((float)(wm.m_rotation_angle));
                                                    grfx.TranslateTransform(-(float)(bmpVideoMixed.Width - bmpVideoMixed.Width / 4), -(float)bmpVideoMixed.Height / 2);
                                                }
                                                break;
                                            case WatermarkPosition.WIP180:
                                                x_1 = (float)bmpVideoMixed.Width - string_width;
                                                y_1 = (float)bmpVideoMixed.Height - string_height;
                                                if (wm.m_rotation_angle > 0)
                                                {
                                                    grfx.TranslateTransform((float)(bmpVideoMixed.Width - bmpVideoMixed.Width / 4), (float)bmpVideoMixed.Height - string_height / 2);
                                                    grfx.RotateTransform((float)(wm.m_rotation_angle));
                                                    grfx.TranslateTransform(-(float)(bmpVideoMixed.Width - bmpVideoMixed.Width / 4), -(float)bmpVideoMixed.Height + string_height / 2);
                                                }
                                                break;
                                            case WatermarkPosition.WIP225:
                                                x_1 = bmpVideoMixed.Width / 2 - string_width / 2.0f;
                                                y_1 = (float)bmpVideoMixed.Height - string_height;
                                                if (wm.m_rotation_angle > 0)
                                                {
                                                    grfx.TranslateTransform((float)(bmpVideoMixed.Width / 2), (float)bmpVideoMixed.Height - string_height / 2);
                                                    grfx.RotateTransform((float)(wm.m_rotation_angle));
                                                    grfx.TranslateTransform(-(float)(bmpVideoMixed.Width / 2), -(float)bmpVideoMixed.Height + string_height / 2);
                                                }
                                                break;
                                            case WatermarkPosition.WIP270:
                                                x_1 = (float)0;
                                                y_1 = (float)bmpVideoMixed.Height - string_height;
                                                if (wm.m_rotation_angle > 0)
                                                {
                                                    grfx.TranslateTransform((float)(bmpVideoMixed.Width / 4), (float)bmpVideoMixed.Height - string_height / 2);
                                                    grfx.RotateTransform((float)(wm.m_rotation_angle));
                                                    grfx.TranslateTransform(-(float)(bmpVideoMixed.Width / 4), -(float)bmpVideoMixed.Height + string_height / 2);
                                                }
                                                break;
                                            case WatermarkPosition.WIP315:
                                                x_1 = (float)0;
                                                y_1 = bmpVideoMixed.Height / 2 - string_height / 2.0f;
                                                if (wm.m_rotation_angle > 0)
                                                {
                                                    grfx.TranslateTransform((float)(bmpVideoMixed.Width / 4), (float)bmpVideoMixed.Height / 2);
                                                    grfx.RotateTransform((float)(wm.m_rotation_angle));
                                                    grfx.TranslateTransform(-(float)(bmpVideoMixed.Width / 4), -(float)bmpVideoMixed.Height / 2);
                                                }
                                                break;
                                        }

                                        //calculate text x, y to determine border and shadow rectangle
                                        //trans 0->255
                                        int txt_color_transparency = (wm.m_Transparency * 255 / 100);
                                        //opaque
                                        int newA = 255 - txt_color_transparency;
                                        // The offsets are applied after the transform is set, so
                                        // x_1 and y_1 are unrotated coordinates that the transform
                                        // then turns. The alpha is derived from the transparency
                                        // percentage with integer division: 30 gives 30*255/100 =
                                        // 76 and newA = 179, 0 gives 255, and 100 gives 0.
                                        x_1 = x_1 + (float)wm.m_X_Offset;
                                        y_1 = y_1 + (float)wm.m_Y_Offset;
                                        // The background box fills exactly the measured text
                                        // rectangle at the text's position. It uses the RGB of
                                        // m_color_Text_Background, with newA replacing that
                                        // colour's own alpha.
                                        if (wm.m_b_Text_Background)
                                        {
                                            SolidBrush sb = new SolidBrush(
                                                Color.FromArgb(newA, (System.Int32)wm.m_color_Text_Background.R,
                                                                     (System.Int32)wm.m_color_Text_Background.G,
                                                                      (System.Int32)wm.m_color_Text_Background.B));

                                            grfx.FillRectangle(sb, new Rectangle((int)x_1, (int)y_1, (int)string_width, (int)string_height));
                                            sb.Dispose();
                                        }
                                        // The border is a one-pixel rectangle on the same bounds.
                                        // It is drawn after the fill so that the fill does not
                                        // cover it.
                                        if (wm.m_b_Text_Border)
                                        {
                                            //#draw outlines
                                            Pen p = new Pen(
                                                Color.FromArgb(newA, (System.Int32)wm.m_color_Text_Border.R,
                                                                     (System.Int32)wm.m_color_Text_Border.G,
                                                                      (System.Int32)wm.m_color_Text_Border.B), 1);

                                            grfx.DrawRectangle(p, new Rectangle((int)x_1, (int)y_1, (int)string_width, (int)string_height));
                                            p.Dispose();
                                        }
                                        // The stroke draws the text four times in the stroke
                                        // colour, shifted one pixel left, right, up and down. The
                                        // face text drawn later covers the middle and leaves a
                                        // one-pixel rim. Color.FromArgb(newA, colour) keeps the
                                        // stroke's RGB and swaps in the shared alpha.
                                        if (wm.m_b_Text_Stroke)
                                        {
                                            //#draw shadow
                                            //#draw outlines
                                            SolidBrush sb_stroke = new SolidBrush(
                                                                    Color.FromArgb(newA,
                                                       wm.m_color_Text_Stroke));
                                            grfx.DrawString(wm.m_sText, font5,
                                                            sb_stroke, (int)x_1 - 1, (int)y_1);
                                            grfx.DrawString(wm.m_sText, font5,
                                                            sb_stroke, (int)x_1 + 1, (int)y_1);
                                            grfx.DrawString(wm.m_sText, font5,
                                                            sb_stroke, (int)x_1, (int)y_1 - 1);


                                            grfx.DrawString(wm.m_sText, font5,
                                                            sb_stroke, (int)x_1, (int)y_1 + 1);
                                            sb_stroke.Dispose();

                                        }

                                        //#draw centered hilit text



                                        SolidBrush sb_text = new SolidBrush(
                                            Color.FromArgb(newA,
                               wm.m_color_Text_Face));
                                        // The face text is drawn last, so it sits over the
                                        // background, border and stroke.
                                        grfx.DrawString(wm.m_sText, font5,
                                            sb_text, (int)x_1, (int)y_1);

                                        sb_text.Dispose();
                                        font5.Dispose();
                                        // ResetTransform runs for every text item, rotated or not.
                                        // Without it a rotation would carry over into later
                                        // overlays and into every layer drawn after this one on
                                        // grfx.
                                        grfx.ResetTransform();
                                        break;
                                }
                            }
                            //foreach overlay in overlay list

                        }
                        break;
                    // The drawing layer takes a bitmap from
                    // frmDrawToolbarDettached.Create_Bitmap_Drawing, draws it unscaled at the
                    // origin and disposes it. That call must therefore hand over a bitmap this
                    // method is free to dispose.
                    case 6://drawing
                        if (Properties.Settings.Default.bincludedrawing)
                        {
                            //get image from drawing form
                            if (frmDrawToolbarDettached != null)
                            {
                                Bitmap b = frmDrawToolbarDettached.Create_Bitmap_Drawing();
                                grfx.DrawImage(b, new Point(0, 0));
                                b.Dispose();
                            }
                        }
                        break;
                }
            }

            // grfx is released once all seven slots have been processed, leaving the finished
            // composite in bmpVideoMixed.
            grfx.Dispose();
        }

        /// <summary>
        /// Return_Best_Size_for_Photo_Inside_Area picks the photo's controlling side: width when
        /// the ratio is at least 1, otherwise height. It steps that side by ten pixels toward the
        /// matching side of the frame, stopping at the first value at or below it when shrinking,
        /// or at or above it when growing. The other side is then derived from the ratio and
        /// truncated. Each branch compares only one frame dimension.
        /// </summary>
        private System.Drawing.Size Return_Best_Size_for_Photo_Inside_Area(Size sizehostframe, Size sizephoto)
        {
            Size newAllowedPhoto = new Size(0, 0);
            float w = (float)sizephoto.Width;
            float h = (float)sizephoto.Height;
            float aspectratio = w / h;

            if (aspectratio >= 1)
            {
                if (sizephoto.Width > sizehostframe.Width)
                {
                    Size s_modified = sizephoto;
                    // Shrinking a landscape photo, example: a 1920x1080 photo in a 1280x720 frame
                    // has ratio 1.778. The width drops by ten 64 times to 1280, the height is 1280
                    // / 1.778 = 720, and the result is 1280x720.
                    while (s_modified.Width > sizehostframe.Width)
                    {
                        s_modified.Width -= 10;
                    }
                    h = s_modified.Width / aspectratio;
                    int i_h = (int)h;
                    newAllowedPhoto = new Size(s_modified.Width, i_h);
                }
                else
                {
                    Size s_modified = sizephoto;
                    // Growing a landscape photo, example: a 640x360 photo in a 1280x720 frame
                    // grows by ten 64 times to 1280 wide. The height comes out at 720, so the
                    // result is 1280x720.
                    while (s_modified.Width < sizehostframe.Width)
                    {
                        s_modified.Width += 10;
                    }
                    h = s_modified.Width / aspectratio;
                    int i_h = (int)h;
                    newAllowedPhoto = new Size(s_modified.Width, i_h);
                }
            }
            else
            {

                if (sizephoto.Height > sizehostframe.Height)
                {
                    Size s_modified = sizephoto;
                    // Shrinking a portrait photo, example: a 600x800 photo in a 1280x720 frame has
                    // ratio 0.75. The height falls by ten eight times to 720, and the width is 720
                    // x 0.75 = 540, giving 540x720. Here i_h holds the derived width, not a
                    // height.
                    while (s_modified.Height > sizehostframe.Height)
                    {

                        s_modified.Height -= 10;
                    }
                    h = s_modified.Height * aspectratio;
                    int i_h = (int)h;
                    newAllowedPhoto = new Size(i_h, s_modified.Height);
                }
                else
                {
                    Size s_modified = sizephoto;
                    // Growing a portrait photo, example: a 360x480 photo in a 1280x720 frame grows
                    // in 24 steps to a height of 720, giving 540x720.
                    while (s_modified.Height < sizehostframe.Height)
                    {
                        s_modified.Height += 10;
                    }
                    h = s_modified.Height * aspectratio;
                    int i_h = (int)h;
                    newAllowedPhoto = new Size(i_h, s_modified.Height);
                }
            }

            return newAllowedPhoto;
        }

        /// <summary>
        /// resizeImage returns a new Bitmap of exactly the requested size. It draws the image
        /// inside it as large as fits without distortion, centred, with any leftover strips left
        /// undrawn. The caller owns and disposes the result, and imgToResize is not disposed here.
        /// </summary>
        private System.Drawing.Image resizeImage(System.Drawing.Image imgToResize, System.Drawing.Size size)
        {
            int sourceWidth = imgToResize.Width;
            int sourceHeight = imgToResize.Height;

            float nPercent = 0;
            float nPercentW = 0;
            float nPercentH = 0;

            nPercentW = ((float)size.Width / (float)sourceWidth);
            nPercentH = ((float)size.Height / (float)sourceHeight);

            // The scale is the smaller of the width and height ratios. Example: 800x600 into
            // 1280x720 gives ratios 1.6 and 1.2, so the scale is 1.2 and the image is drawn at
            // 960x720 with left = 160 and top = 0. When the size already has the image's ratio, as
            // Return_Best_Size_for_Photo_Inside_Area produces, the image fills the bitmap.
            if (nPercentH < nPercentW)
            {
                nPercent = nPercentH;

            }
            else
                nPercent = nPercentW;

            int destWidth = (int)(sourceWidth * nPercent);
            int destHeight = (int)(sourceHeight * nPercent);

            Bitmap b = new Bitmap(size.Width, size.Height);
            Graphics g = Graphics.FromImage(b);
            // Bicubic interpolation gives smoother results when small crops or photos are enlarged
            // to the output size.
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            // Center image relative to the background
            int left = (size.Width - destWidth) / 2;
            int top = (size.Height - destHeight) / 2;

            g.DrawImage(imgToResize, left, top, destWidth, destHeight);
            g.Dispose();

            return b;
        }

        /// <summary>
        /// SlideshowSuperimpose paints bmpSlideshowMatrix black over the output-resolution
        /// rectangle and draws imgPhoto on it, fitted and centred. bmpSlideshowMatrix must already
        /// exist and accept a Graphics. imgPhoto stays with the caller and is not disposed here.
        /// </summary>
        public void SlideshowSuperimpose(System.Drawing.Image imgPhoto)
        {
            Graphics grfxSlideshowSuperimpose = Graphics.FromImage(bmpSlideshowMatrix);

            //clear the image!
            Rectangle rect = new Rectangle(0, 0,
                        arrayQuaraRiaResolutions[i_index_closest_resolution].X, //width
                        arrayQuaraRiaResolutions[i_index_closest_resolution].Y);//height
            SolidBrush b = new SolidBrush(Color.Black);
            grfxSlideshowSuperimpose.FillRectangle(b, rect);
            b.Dispose();

            Size sizeBest = Return_Best_Size_for_Photo_Inside_Area(
            new Size(arrayQuaraRiaResolutions[i_index_closest_resolution].X, //width
                                          arrayQuaraRiaResolutions[i_index_closest_resolution].Y //height
                                            ),
            new Size(imgPhoto.Width, imgPhoto.Height));

            Image imgPhoto2 = resizeImage(imgPhoto, sizeBest);

            int xx = 0;
            int yy = 0;
            // Example: a 600x800 photo on a 1280x720 output gets the best size 540x720 and lands
            // at (370, 0), with black bars on the left and right.
            xx = (arrayQuaraRiaResolutions[i_index_closest_resolution].X - imgPhoto2.Width) / 2;
            yy = (arrayQuaraRiaResolutions[i_index_closest_resolution].Y - imgPhoto2.Height) / 2;

            grfxSlideshowSuperimpose.DrawImage(imgPhoto2, new Point(xx, yy));

            grfxSlideshowSuperimpose.Dispose();

            imgPhoto2.Dispose();
        }

        /// <summary>
        /// FormScreenCaptureBitmap letterboxes in the same way, but into the caller's bmpSource,
        /// overwriting it in place. The black fill covers only the output-resolution rectangle, so
        /// a larger bmpSource keeps its earlier pixels outside that area.
        /// </summary>
        public void FormScreenCaptureBitmap(Bitmap bmpSource, Image imgPhoto)
        {
            Graphics grfxSlideshowSuperimpose = Graphics.FromImage(bmpSource);

            //clear the image!
            Rectangle rect = new Rectangle(0, 0,
                        arrayQuaraRiaResolutions[i_index_closest_resolution].X, //width
                        arrayQuaraRiaResolutions[i_index_closest_resolution].Y);//height
            SolidBrush b = new SolidBrush(Color.Black);
            grfxSlideshowSuperimpose.FillRectangle(b, rect);
            b.Dispose();

            Size sizeBest = Return_Best_Size_for_Photo_Inside_Area(
            new Size(arrayQuaraRiaResolutions[i_index_closest_resolution].X, //width
                                          arrayQuaraRiaResolutions[i_index_closest_resolution].Y //height
                                            ),
            new Size(imgPhoto.Width, imgPhoto.Height));

            // The photo is fitted exactly as in SlideshowSuperimpose. The resized copy is disposed
            // once drawn, while imgPhoto and bmpSource remain the caller's.
            Image imgPhoto2 = resizeImage(imgPhoto, sizeBest);

            int xx = 0;
            int yy = 0;
            xx = (arrayQuaraRiaResolutions[i_index_closest_resolution].X - imgPhoto2.Width) / 2;
            yy = (arrayQuaraRiaResolutions[i_index_closest_resolution].Y - imgPhoto2.Height) / 2;

            grfxSlideshowSuperimpose.DrawImage(imgPhoto2, new Point(xx, yy));

            grfxSlideshowSuperimpose.Dispose();

            imgPhoto2.Dispose();
        }
    }
}
