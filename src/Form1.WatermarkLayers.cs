/*
 * Composites the user's watermark layers onto a frame and keeps the layer editor controls in step
 * with the list of layers. DrawWatermarksOverBitmap walks WatermarkList in order and draws each
 * WatermarkItem, an image or a text string, at one of nine anchor spots, sized as a share of the
 * frame width. Adding a layer goes through two one-shot timers: one asks for a unique name, and
 * the next builds the item with defaults, appends it, makes it current and rebuilds listView2.
 * Selecting a row starts timerSelectWatermark, which loads that item into the image or text tab,
 * and the control handlers then write edits back to WatermarkList[iCurrentWatermarkIndex].
 * Programmatic control updates set the shared bForceChecked flag first, so the handler they
 * trigger returns without writing back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Management;
using System.Windows.Forms;

namespace QuaraRia
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns a new bitmap with every layer in WatermarkList painted in list order, so a later
        /// layer covers an earlier one where they overlap. Drawing goes onto the bitmap that
        /// CloneImage returns, not directly onto bmpSource. Each layer gets its own Graphics,
        /// created and disposed inside its case, so a rotation set up for one text layer does not
        /// carry over to the next.
        /// </summary>
        private System.Drawing.Image DrawWatermarksOverBitmap(System.Drawing.Bitmap bmpSource)
        {
            // No watermarks configured yet. Return a copy of bmpSource.
            if (WatermarkList.Count == 0)
            {
                return CloneImage(bmpSource);
            }

            // Create dest bitmap
            System.Drawing.Bitmap bmpDest = CloneImage(bmpSource);


            foreach (object obj in WatermarkList)
            {
                Form1.WatermarkItem wmi;
                // Elements are held as object and cast here; an element that is not a
                // WatermarkItem makes the cast throw InvalidCastException and ends the render.
                wmi = (Form1.WatermarkItem)obj;

                // A type other than WTImage or WTText matches no case, and that layer is skipped.
                switch (wmi.m_type)
                {
                    // Image layer: the watermark picture is scaled to a share of the frame width,
                    // keeping its aspect ratio, anchored, offset and blended onto the frame with
                    // one uniform alpha.
                    case Form1.WatermarkType.WTImage:
                        {
                            Graphics g = Graphics.FromImage(bmpDest);
                            // AntiAlias affects lines and shapes; the quality of the image scaling
                            // below follows InterpolationMode, which is left at its default.
                            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                            Image imWatermark;
                            float ar;
                            // The file is read from disk on every call, so a changed m_sImagePath
                            // takes effect on the next render. A missing file, or one GDI+ cannot
                            // decode, throws here and aborts the whole render.
                            imWatermark = Image.FromFile(wmi.m_sImagePath);
                            // Width-to-height ratio of the watermark, used only to derive its
                            // drawn height from its drawn width.
                            ar = (float)imWatermark.Width/(float)imWatermark.Height;
                            float pct, iw, ih, ix, iy, px;
                            int pSzW, pSzH;
                            // Drawn width is m_Size percent of the frame width, in integer
                            // arithmetic. For example, m_Size 50 on a 1920-wide frame gives 96000
                            // / 100 = 960. On a 1919-wide frame it gives 95950 / 100 = 959,
                            // because the fraction is dropped.
                            pSzW = wmi.m_Size * bmpDest.Width / 100;
                            iw = imWatermark.Width;
                            ih = imWatermark.Height;
                            pct = pSzW;
                            // Height follows from width and ratio so the picture is not distorted.
                            // A 400x200 watermark has ar 2, so a width of 960 gives px 480 and
                            // pSzH 480. pct and px stay as floats for the placement maths below.
                            px = (int)(pct / ar);
                            pSzH = (int)px;
                            ix = 0;
                            iy = 0;
                            // Anchors the scaled image at one of nine spots: WIP0 top-left, WIP45
                            // top-centre, WIP90 top-right, WIP135 right-middle, WIP180
                            // bottom-right, WIP225 bottom-centre, WIP270 bottom-left, WIP315
                            // left-middle and WIPCenter in the middle. A value outside these
                            // leaves ix and iy at 0, the top-left corner.
                            switch (wmi.m_Position)
                            {
                                case Form1.WatermarkPosition.WIPCenter:
                                    // Centring example on a 1920x1080 frame with a 960x480
                                    // watermark: ix = 960 - 480 = 480 and iy = 540 - 240 = 300.
                                    // bmpDest.Width / 2 is integer division, so an odd width loses
                                    // half a pixel.
                                    ix = bmpDest.Width / 2 - pct / 2;
                                    iy = bmpDest.Height / 2 - px / 2;
                                    break;
                                case Form1.WatermarkPosition.WIP0:
                                    ix = 0;
                                    iy = 0;
                                    break;
                                case Form1.WatermarkPosition.WIP45:
                                    ix = bmpDest.Width / 2 - pct / 2;
                                    iy = 0;
                                    break;

                                case Form1.WatermarkPosition.WIP90:
                                    // Right alignment: subtracting the drawn width puts the
                                    // watermark's right edge on the frame's right edge.
                                    ix = bmpDest.Width - pct;
                                    iy = 0;
                                    break;
                                case Form1.WatermarkPosition.WIP135:
                                    ix = bmpDest.Width - pct;
                                    iy = bmpDest.Height / 2 - px / 2;
                                    break;
                                case Form1.WatermarkPosition.WIP180:
                                    ix = bmpDest.Width - pct;
                                    iy = bmpDest.Height - px;
                                    break;
                                case Form1.WatermarkPosition.WIP225:
                                    ix = bmpDest.Width / 2 - pct / 2;
                                    iy = bmpDest.Height - px;
                                    break;
                                case Form1.WatermarkPosition.WIP270:
                                    ix = 0;
                                    iy = bmpDest.Height - px;
                                    break;
                                case Form1.WatermarkPosition.WIP315:
                                    ix = 0;
                                    iy = bmpDest.Height / 2 - px / 2;
                                    break;
                            }
                            // Offsets are added after anchoring, so they shift the picture
                            // relative to its anchor. Large values can push it partly or fully off
                            // the frame, where GDI+ simply clips it.
                            ix += wmi.m_X_Offset;
                            iy += wmi.m_Y_Offset;
                            /*
                            ** The matrix is in row major order
                            **
                            ** in the constructor below
                            **
                            ** [ 1, 0, 0, 0, 0 ], // red
                            ** [ 0, 1, 0, 0, 0 ], // green
                            ** [ 0, 0, 1, 0, 0 ], // blue
                            ** [ 0, 0, 0, a, 0 ], // alpha
                            ** [ 0, 0, 0, 0, 1 ]  // translation
                            */

                            //draw the image into the graphics context use the matrix to specify the transparency

                            System.Drawing.Imaging.ColorMatrix cmxPic = new System.Drawing.Imaging.ColorMatrix();
                            // set the opacity
                            float opacity = (100 - wmi.m_Transparency) / 100.0F;
                            // Matrix33 scales each pixel's alpha, and m_Transparency works as a
                            // percentage: 0 gives opacity 1.0 (unchanged), 30 gives 0.7 and 100
                            // gives 0.0. The rest of a new ColorMatrix is identity, so colours
                            // pass through unchanged.
                            cmxPic.Matrix33 = opacity;

                            //create image attributes
                            System.Drawing.Imaging.ImageAttributes iaPic = new System.Drawing.Imaging.ImageAttributes();
                            // ColorAdjustType.Bitmap applies the matrix to bitmap drawing, which
                            // is what the DrawImage below does.
                            iaPic.SetColorMatrix(cmxPic, System.Drawing.Imaging.ColorMatrixFlag.Default,
                                System.Drawing.Imaging.ColorAdjustType.Bitmap);
                            // The source rectangle is the whole watermark at its own pixel size,
                            // and the destination is pSzW x pSzH at the anchored spot, so GDI+
                            // scales it while applying the alpha matrix. ix and iy are truncated
                            // to int here.
                            g.DrawImage(imWatermark, new Rectangle((int)ix, (int)iy, pSzW, pSzH),
                                0, 0, (int)iw, (int)ih, GraphicsUnit.Pixel, iaPic);
                            // Releases the per-layer GDI+ objects. Disposing imWatermark also
                            // releases the file that Image.FromFile keeps open. bmpDest is kept
                            // because it is the return value.
                            iaPic.Dispose();
                            imWatermark.Dispose();
                            g.Dispose();
                        }
                        break;
                    // Text layer: the font size is searched until the text reaches the target
                    // width. Then optional background, border and outline are drawn under the
                    // face, all with one alpha.
                    case Form1.WatermarkType.WTText:
                        {
                            Graphics g = Graphics.FromImage(bmpDest);
                            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                            // The font family is looked up by position in fontComboBox1, so
                            // m_font_index only has meaning against that combo's item order. An
                            // index beyond its items throws here.
                            string sFont = fontComboBox1.Items[wmi.m_font_index].ToString();
                            FontStyle fs = FontStyle.Regular;
                            // Each enabled flag is ORed into the style, so any mix of bold,
                            // italic, underline and strikeout can be combined.
                            if (wmi.m_b_Text_Bold)
                            {
                                fs = fs | FontStyle.Bold;
                            }
                            if (wmi.m_b_Text_Italic)
                            {
                                fs = fs | FontStyle.Italic;
                            }
                            if (wmi.m_b_Text_Underline)
                            {
                                fs = fs | FontStyle.Underline;
                            }
                            if (wmi.m_b_Text_Strikeout)
                            {
                                fs = fs | FontStyle.Strikeout;
                            }
                            int fsize = 1;
                            // Target text width in pixels, using the same percentage-of-frame rule
                            // as images: m_Size 50 on a 1920-wide frame gives 960.
                            int tgtsize = wmi.m_Size * bmpDest.Width / 100;
                            SizeF strMeasure = new SizeF(0, 0);
                            Font f;
                            // Grows the font one point at a time until the measured text is at
                            // least tgtsize wide, so text size follows the frame width rather than
                            // a fixed point size. fsize stays at the size last measured. With
                            // tgtsize 0 or an empty text (which measures 0 wide at any size) the
                            // loop never runs and fsize stays 1. Each step creates and disposes a
                            // Font, so the cost grows with the final point size.
                            while (wmi.m_sText.Length > 0 && strMeasure.Width < tgtsize)
                            {
                                f = new Font(sFont, (float)fsize, fs);
                                strMeasure = g.MeasureString(wmi.m_sText, f);
                                if (strMeasure.Width < tgtsize)
                                    fsize += 1;
                                f.Dispose();
                            }
                            // The font used for drawing is rebuilt at the final fsize. That is the
                            // size whose measurement is in strMeasure, so iw and ih match the text
                            // that is drawn.
                            f = new Font(sFont, (float)fsize, fs);
                            float iw, ih, ix, iy;
                            // iw and ih are the text box size from MeasureString. They drive
                            // placement and size the background and border rectangles; if the
                            // search loop never ran, both are 0.
                            iw = strMeasure.Width;
                            ih = strMeasure.Height;
                            ix = 0;
                            iy = 0;
                            // Same nine anchors as the image branch, computed from the measured
                            // text size. A positive m_rotation_angle also installs a rotation
                            // about a pivot before anything is drawn, so the background, border,
                            // stroke and face below all rotate together.
                            switch (wmi.m_Position)
                            {
                                case Form1.WatermarkPosition.WIPCenter:
                                    ix = bmpDest.Width / 2 - iw / 2;
                                    iy = bmpDest.Height / 2 - ih / 2;
                                    // Zero or negative angles leave the transform untouched, so
                                    // only positive angles rotate. Here the pivot is the frame
                                    // centre moved right by m_X_Offset but not moved by
                                    // m_Y_Offset.
                                    if (wmi.m_rotation_angle > 0)
                                    {
                                        // Translate to the pivot, rotate by the angle in degrees,
                                        // then translate back. With the default prepend order this
                                        // turns later drawing about the pivot instead of about the
                                        // frame's top-left corner.
                                        g.TranslateTransform((float)(bmpDest.Width / 2) + (float)wmi.m_X_Offset, (float)bmpDest.Height / 2);
                                        g.RotateTransform(wmi.m_rotation_angle);
                                        g.TranslateTransform(-(float)(bmpDest.Width / 2) - (float)wmi.m_X_Offset, -(float)bmpDest.Height / 2);
                                    }
                                    break;
                                case Form1.WatermarkPosition.WIP0:
                                    ix = 0;
                                    iy = 0;
                                    if (wmi.m_rotation_angle > 0)
                                    {
                                        // The top-left pivot sits a quarter of the way across the
                                        // frame at half the text height, not at the text's own
                                        // centre. For a 1920-wide frame and text 60 pixels high it
                                        // is (480, 30).
                                        g.TranslateTransform((float)bmpDest.Width / 4, ih / 2);
                                        g.RotateTransform(wmi.m_rotation_angle);
                                        g.TranslateTransform(-(float)bmpDest.Width / 4, -ih / 2);
                                    }

                                    break;
                                case Form1.WatermarkPosition.WIP45:
                                    ix = bmpDest.Width / 2 - iw / 2;
                                    iy = 0;
                                    if (wmi.m_rotation_angle > 0)
                                    {
                                        // Top-centre pivot: the frame centre on x and half the
                                        // text height on y.
                                        g.TranslateTransform((float)bmpDest.Width / 2, ih / 2);
                                        g.RotateTransform(wmi.m_rotation_angle);
                                        g.TranslateTransform(-(float)bmpDest.Width / 2, -ih / 2);
                                    }

                                    break;
                                case Form1.WatermarkPosition.WIP90:
                                    ix = bmpDest.Width - iw;
                                    iy = 0;
                                    if (wmi.m_rotation_angle > 0)
                                    {
                                        // Right-side anchors pivot three quarters of the way
                                        // across, at W - W/4; for width 1920 that is 1920 - 480 =
                                        // 1440.
                                        g.TranslateTransform((float)bmpDest.Width - bmpDest.Width / 4, ih / 2);
                                        g.RotateTransform(wmi.m_rotation_angle);
                                        g.TranslateTransform(-(float)bmpDest.Width + bmpDest.Width / 4, -ih / 2);
                                    }

                                    break;
                                case Form1.WatermarkPosition.WIP135:
                                    ix = bmpDest.Width - iw;
                                    iy = bmpDest.Height / 2 - ih / 2;
                                    if (wmi.m_rotation_angle > 0)
                                    {
                                        g.TranslateTransform((float)bmpDest.Width - bmpDest.Width / 4, (float)bmpDest.Height / 2);
                                        g.RotateTransform(wmi.m_rotation_angle);
                                        g.TranslateTransform(-(float)bmpDest.Width + bmpDest.Width / 4, -(float)bmpDest.Height / 2);
                                    }
                                    break;
                                case Form1.WatermarkPosition.WIP180:
                                    ix = bmpDest.Width - iw;
                                    iy = bmpDest.Height - ih;
                                    if (wmi.m_rotation_angle > 0)
                                    {
                                        // Bottom anchors pivot half the text height above the
                                        // bottom edge, at H - ih/2.
                                        g.TranslateTransform((float)bmpDest.Width - bmpDest.Width / 4, (float)bmpDest.Height - ih / 2);
                                        g.RotateTransform(wmi.m_rotation_angle);
                                        g.TranslateTransform(-(float)bmpDest.Width + bmpDest.Width / 4, -(float)bmpDest.Height + ih / 2);
                                    }

                                    break;
                                case Form1.WatermarkPosition.WIP225:
                                    ix = bmpDest.Width / 2 - iw / 2;
                                    iy = bmpDest.Height - ih;
                                    if (wmi.m_rotation_angle > 0)
                                    {
                                        g.TranslateTransform((float)(bmpDest.Width / 2), (float)bmpDest.Height - ih / 2);
                                        g.RotateTransform(wmi.m_rotation_angle);
                                        g.TranslateTransform(-(float)(bmpDest.Width / 2), -(float)bmpDest.Height + ih / 2);
                                    }
                                    break;
                                case Form1.WatermarkPosition.WIP270:
                                    ix = 0;
                                    iy = bmpDest.Height - ih;
                                    if (wmi.m_rotation_angle > 0)
                                    {
                                        // Left-side anchors pivot a quarter of the way across,
                                        // mirroring the right-side pivots at three quarters.
                                        g.TranslateTransform((float)(bmpDest.Width / 4), (float)bmpDest.Height - ih / 2);
                                        g.RotateTransform(wmi.m_rotation_angle);
                                        g.TranslateTransform(-(float)(bmpDest.Width / 4), -(float)bmpDest.Height  + ih / 2);
                                    }

                                    break;
                                case Form1.WatermarkPosition.WIP315:
                                    ix = 0;
                                    iy = bmpDest.Height / 2 - ih / 2;
                                    if (wmi.m_rotation_angle > 0)
                                    {
                                        g.TranslateTransform((float)(bmpDest.Width / 4), (float)bmpDest.Height / 2);
                                        g.RotateTransform(wmi.m_rotation_angle);
                                        g.TranslateTransform(-(float)(bmpDest.Width / 4), -(float)bmpDest.Height / 2);
                                    }

                                    break;
                            }
                            // Text alpha on the 0-255 scale, in integer maths: m_Transparency 30
                            // gives itrans 7650 / 100 = 76 and ialpha 179. The image branch
                            // expresses the same setting as a float opacity instead.
                            int itrans = 255 * wmi.m_Transparency / 100;
                            int ialpha = 255 - itrans;
                            // Offsets are applied to the drawing position after the pivot was
                            // chosen. Only the WIPCenter pivot already includes m_X_Offset, and no
                            // pivot includes m_Y_Offset.
                            ix += wmi.m_X_Offset;
                            iy += wmi.m_Y_Offset;
                            // Drawing order matters here: background first, then border, then the
                            // stroke copies, then the face on top, each one painting over the
                            // earlier ones.
                            if (wmi.m_b_Text_Background)
                            {
                                // Color.FromArgb keeps the chosen RGB and replaces its alpha with
                                // ialpha, so the background fades with the same transparency as
                                // the text.
                                SolidBrush sb = new SolidBrush(Color.FromArgb(ialpha, (int)wmi.m_color_Text_Background.R, (int)wmi.m_color_Text_Background.G, (int)wmi.m_color_Text_Background.B));
                                g.FillRectangle(sb, new Rectangle((int)ix, (int)iy, (int)iw, (int)ih));
                                sb.Dispose();
                            }
                            if (wmi.m_b_Text_Border)
                            {
                                Pen p = new Pen(Color.FromArgb(ialpha, (int)wmi.m_color_Text_Border.R, (int)wmi.m_color_Text_Border.G, (int)wmi.m_color_Text_Border.B), 1);
                                // The 1-pixel border traces the measured text box at the same
                                // truncated position as the background.
                                g.DrawRectangle(p, new Rectangle((int)ix, (int)iy, (int)iw, (int)ih));
                                p.Dispose();
                            }
                            if (wmi.m_b_Text_Stroke)
                            {
                                // The outline is made by drawing the text four times, one pixel
                                // left, right, up and down, in the stroke colour. The face drawn
                                // next at the exact spot leaves a 1-pixel rim visible. With alpha
                                // below 255 the overlapping copies blend into each other.
                                SolidBrush sbs = new SolidBrush(Color.FromArgb(ialpha, wmi.m_color_Text_Stroke));
                                g.DrawString(wmi.m_sText, f, sbs, (int)ix - 1, (int)iy);
                                g.DrawString(wmi.m_sText, f, sbs, (int)ix + 1, (int)iy);
                                g.DrawString(wmi.m_sText, f, sbs, (int)ix, (int)iy - 1);
                                g.DrawString(wmi.m_sText, f, sbs, (int)ix, (int)iy + 1);
                                sbs.Dispose();
                            }
                            // Face colour, whose own alpha is replaced by the one derived from the
                            // transparency setting.
                            SolidBrush sbf = new SolidBrush(Color.FromArgb(ialpha, wmi.m_color_Text_Face));
                            g.DrawString(wmi.m_sText, f, sbf,(int)ix, (int)iy);
                            sbf.Dispose();
                            // Disposing g also discards its rotation transform, so the next layer
                            // starts unrotated.
                            f.Dispose();
                            g.Dispose();
                        }
                        break;
                }
            }
            return bmpDest;
        }

        /// <summary>
        /// Second step of adding a layer, run one timer tick after a name was accepted; the timer
        /// is switched off first so it fires only once. itypenewwatermark 1 builds a text layer
        /// from stext, and any other value builds an image layer pointing at a placeholder picture.
        /// Both kinds start centred and fully opaque, and the new layer becomes the current one.
        /// </summary>
        private void timerGotWatermarkNameNowContinue_Tick(object sender, EventArgs e)
        {
            timerGotWatermarkNameNowContinue.Enabled = false;
            // Set to true each time a layer is added through this path.
            bOverlaysLoaded = true;
            Form1.WatermarkItem wmi = new WatermarkItem();
            wmi.m_sName = sNewLayerName;
            if (itypenewwatermark == 1)
            {
                wmi.m_type = Form1.WatermarkType.WTText;
                // Index 0 picks the first entry in fontComboBox1, because the renderer resolves
                // fonts by index into that combo.
                wmi.m_font_index = 0;
                wmi.m_sText = stext;
                wmi.m_b_Text_Bold = false;
                wmi.m_b_Text_Italic = false;
                wmi.m_b_Text_Underline = false;
                wmi.m_b_Text_Strikeout = false;
                wmi.m_color_Text_Face = Color.LightGreen;
                wmi.m_b_Text_Background = false;
                wmi.m_color_Text_Background = Color.White;
                wmi.m_b_Text_Stroke = false;
                wmi.m_color_Text_Stroke = Color.Red;
                wmi.m_b_Text_Border = false;
                wmi.m_color_Text_Border = Color.Black;
                // 50 means the text is grown until it spans half the frame width.
                wmi.m_Size = 50;
            }
            else
            {
                wmi.m_type = Form1.WatermarkType.WTImage;
                // The placeholder image sits under appPath, and the language setting picks a
                // localised file name. For a language not listed below, no file name is appended
                // and the path stays as appPath alone.
                wmi.m_sImagePath = appPath ;
                switch (Properties.Settings.Default.sLanguage)
                {
                    case "english":
                        wmi.m_sImagePath += "\\SelectImage.png";
                        break;
                    case "portuguese":
                        wmi.m_sImagePath += "\\SelectImage-pt.png";
                        break;
                    case "italian":
                        wmi.m_sImagePath += "\\SelectImage-it.png";
                        break;
                    case "french":
                        wmi.m_sImagePath += "\\SelectImage-fr.png";
                        break;
                    case "spanish":
                        wmi.m_sImagePath += "\\SelectImage-sp.png";
                        break;
                    case "german":
                        wmi.m_sImagePath += "\\SelectImage-de.png";
                        break;
                    case "hungarian":
                        wmi.m_sImagePath += "\\SelectImage-hu.png";
                        break;
                    case "russian":
                        wmi.m_sImagePath += "\\SelectImage-ru.png";
                        break;
                    case "kazaquistan":
                        wmi.m_sImagePath += "\\SelectImage-kq.png";
                        break;
                    case "japanese":
                        wmi.m_sImagePath += "\\SelectImage-jp.png";
                        break;
                    case "traditionalchinese":
                        wmi.m_sImagePath += "\\SelectImage-ch.png";
                        break;
                    case "arabic":
                        wmi.m_sImagePath += "\\SelectImage-ab.png";
                        break;
                    case "swedish":
                        wmi.m_sImagePath += "\\SelectImage-sw.png";
                        break;
                    case "finnish":
                        wmi.m_sImagePath += "\\SelectImage-fi.png";
                        break;
                    case "norwegian":
                        wmi.m_sImagePath += "\\SelectImage-nw.png";
                        break;
                    case "danish":
                        wmi.m_sImagePath += "\\SelectImage-da.png";
                        break;
                    case "polish":
                        wmi.m_sImagePath += "\\SelectImage-po.png";
                        break;
                    case "korean":
                        wmi.m_sImagePath += "\\SelectImage-ko.png";
                        break;
                    case "hebrew":
                        wmi.m_sImagePath += "\\SelectImage-he.png";
                        break;
                }
                // Paths are built with backslashes and then converted, so they also resolve where
                // the separator is '/'. The Replace also converts any backslash already present in
                // appPath.
                wmi.m_sImagePath = wmi.m_sImagePath.Replace('\\', System.IO.Path.DirectorySeparatorChar);


                // Half the frame width, the same default as for text layers.
                wmi.m_Size = 50;
            }
            // Offsets and rotation are not set here and keep whatever values a new WatermarkItem
            // starts with.
            wmi.m_Position = Form1.WatermarkPosition.WIPCenter;
            wmi.m_Transparency = 0;
            WatermarkList.Add(wmi);
            // The new layer is last in the list. Making it current lets RefreshWatermarkLayerList
            // select its row, which in turn starts loading it into the editor.
            iCurrentWatermarkIndex = WatermarkList.Count -1;
            RefreshWatermarkLayerList();
            if (WatermarkList.Count > 0)
            {
                checkBoxOverlays.Enabled = true;
            }
            // The layer count is written to user settings and saved immediately.
            Properties.Settings.Default.iOverlaysNumberOfCurrentWatermarks = WatermarkList.Count;
            Properties.Settings.Default.Save();
            // The overlay checkbox is switched on automatically only for the first layer; later
            // additions leave the user's choice alone.
            if (WatermarkList.Count == 1)
            {

                checkBoxOverlays.Checked = true; 
            }
        }

        /// <summary>
        /// Rebuilds listView2 from WatermarkList, one row per layer in list order with image index
        /// 1, so a row's index equals the layer's list position, which timerSelectWatermark relies
        /// on. iCurrentWatermarkIndex must be a valid row index whenever the list is not empty, or
        /// the indexer below throws.
        /// </summary>
        private void RefreshWatermarkLayerList()
        {
            listView2.Items.Clear();
            foreach (WatermarkItem wmi in WatermarkList)
            {
                listView2.Items.Add(wmi.m_sName,1) ;
            }
            if (listView2.Items.Count > 0)
            {
                // Selecting the row raises SelectedIndexChanged, which starts timerSelectWatermark
                // to load the layer into the editor. Select then gives the list the input focus.
                listView2.Items[iCurrentWatermarkIndex].Focused = true;
                listView2.Items[iCurrentWatermarkIndex].Selected = true;
                listView2.Select();
            }
        }

        /// <summary>
        /// Lets the user pick a watermark picture from FormImageLibrary, shown modally with
        /// pictureBox3 handed to it. The chosen spicture is stored on the current layer only when
        /// the dialog reports bok, and the renderer reads that path on its next draw.
        /// </summary>
        private void button12_Click_1(object sender, EventArgs e)
        {
            FormImageLibrary f = new FormImageLibrary();
            f.picBox = pictureBox3;
            f.ShowDialog();
            if (!f.bok) { return; }
            WatermarkItem wmi;
            wmi = (WatermarkItem)WatermarkList[iCurrentWatermarkIndex];
            wmi.m_sImagePath = f.spicture;
        }

        /// <summary>
        /// Picks a watermark picture from disk for the current layer, shows it in pictureBox3 and
        /// stores its path on the layer.
        /// </summary>
        private void button11_Click_1(object sender, EventArgs e)
        {
            openFileDialog1.FileName = "";
            // The first filter entry combines all the supported extensions; each of the others
            // limits the dialog to a single type.
            openFileDialog1.Filter = "Image files (*.jpg;*.png;*.bmp;*.gif;*.tiff)|*.jpg;*.png;*.bmp;*.gif;*.tiff|jpg (*.jpg)|*.jpg|png (*.png)|*.png|bmp (*.bmp)|*.bmp|gif (*.gif)|*.gif|tiff (*.tiff)|*.tiff";
            openFileDialog1.Multiselect = false;
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string pth = openFileDialog1.FileName;
                // The true argument makes FromFile apply the file's embedded colour management.
                // The previous preview is released once the new one is shown.
                Image imgPrevious = pictureBox3.Image;
                pictureBox3.Image = Image.FromFile(pth, true);
                if (imgPrevious != null)
                {
                    imgPrevious.Dispose();
                }
                WatermarkItem wmi;
                wmi = (WatermarkItem)WatermarkList[iCurrentWatermarkIndex];
                // Only the path is stored; DrawWatermarksOverBitmap loads the file again every
                // time it renders.
                wmi.m_sImagePath = pth;

            }

        }

        /// <summary>
        /// Loading the layer is deferred to timerSelectWatermark, so the editor is filled after
        /// this event returns, from whichever row is then selected.
        /// </summary>
        private void listView2_SelectedIndexChanged(object sender, EventArgs e)
        {
            tabControl2.Enabled = true;
            timerSelectWatermark.Enabled = true;
        }

        /// <summary>
        /// Sets the Enabled state of one tab's four group boxes: groupBox1 to groupBox4 for images,
        /// and groupBox5, 7, 8 and 9 for text. The other tab's group boxes are left as they are.
        /// </summary>
        private void EnableControls(WatermarkType type, bool bset)
        {
            switch (type)
            {
                case WatermarkType.WTImage:
                    groupBox1.Enabled = bset;
                    groupBox2.Enabled = bset;
                    groupBox3.Enabled = bset;
                    groupBox4.Enabled = bset;
                    break;
                case WatermarkType.WTText:
                    groupBox5.Enabled = bset;
                    groupBox7.Enabled = bset;
                    groupBox8.Enabled = bset;
                    groupBox9.Enabled = bset;
                    break;
            }
        }

        /// <summary>
        /// Fills the editor from the selected layer, and the timer disables itself so this runs
        /// once per selection change. With no selected row nothing changes. The layer is found by
        /// name, so names must be unique, which timerAddImageWatermark_Tick enforces.
        /// </summary>
        private void timerSelectWatermark_Tick(object sender, EventArgs e)
        {
            timerSelectWatermark.Enabled = false;
            if (listView2.SelectedItems.Count == 0)
            {
                return;
            }
            string s = listView2.SelectedItems[0].Text;
            foreach (WatermarkItem wmi in WatermarkList)
            {
                if (wmi.m_sName == listView2.SelectedItems[0].Text)
                {
                    // The row index is taken as the list position; this holds because
                    // RefreshWatermarkLayerList adds rows in list order.
                    iCurrentWatermarkIndex = listView2.SelectedItems[0].Index;
                    switch (wmi.m_type)
                    {
                        case WatermarkType.WTImage:
                            // Only the tab for the layer's type is enabled and shown, so image
                            // settings cannot be edited on a text layer or the other way round.
                            tabControl2.TabPages[0].Enabled = true;
                            tabControl2.TabPages[1].Enabled = false;
                            tabControl2.SelectedIndex = 0;
                            EnableControls(WatermarkType.WTImage, true);
                            // The previous preview is released once the new one is shown.
                            Image imgPrevious = pictureBox3.Image;
                            // An empty path clears the preview instead of trying to load a file.
                            if (wmi.m_sImagePath.Length > 0)
                            {
                                pictureBox3.Image = Image.FromFile(wmi.m_sImagePath);
                            }
                            else
                            {
                                pictureBox3.Image = null;
                            }
                            if (imgPrevious != null)
                            {
                                imgPrevious.Dispose();
                            }
                            // bForceChecked is set before each programmatic control change. The
                            // handler that fires sees it, clears it and returns, so loading a
                            // layer does not write the same values back. One flag absorbs only one
                            // event, which is why it is set again before every assignment.
                            bForceChecked = true;
                            switch (wmi.m_Position)
                            {
                                case Form1.WatermarkPosition.WIPCenter:
                                    // Image-tab buttons map to positions in 3x3 reading order: 1
                                    // top-left, 2 top-centre, 3 top-right, 4 left-middle, 5
                                    // centre, 6 right-middle, 7 bottom-left, 8 bottom-centre and 9
                                    // bottom-right.
                                    radioButton5.Checked = true;
                                    break;
                                case Form1.WatermarkPosition.WIP0:
                                    radioButton1.Checked = true;
                                    break;
                                case Form1.WatermarkPosition.WIP45:
                                    radioButton2.Checked = true;
                                    break;
                                case Form1.WatermarkPosition.WIP90:
                                    radioButton3.Checked = true;
                                    break;
                                case Form1.WatermarkPosition.WIP135:
                                    radioButton6.Checked = true;
                                    break;
                                case Form1.WatermarkPosition.WIP180:
                                    radioButton9.Checked = true;
                                    break;
                                case Form1.WatermarkPosition.WIP225:
                                    radioButton8.Checked = true;
                                    break;
                                case Form1.WatermarkPosition.WIP270:
                                    radioButton7.Checked = true;
                                    break;
                                case Form1.WatermarkPosition.WIP315:
                                    radioButton4.Checked = true;
                                    break;
                            }
                            bForceChecked = true;
                            // NumericUpDown.Value throws ArgumentOutOfRangeException for a value
                            // outside its Minimum to Maximum, so stored offsets must fit these
                            // controls' ranges.
                            numericUpDown4.Value = (decimal)wmi.m_X_Offset;
                            bForceChecked = true;
                            numericUpDown3.Value = (decimal)wmi.m_Y_Offset;
                            bForceChecked = true;
                            // TrackBar.Value likewise throws for values outside its range, so
                            // m_Size and m_Transparency must fit the track bars.
                            trackBar1.Value = wmi.m_Size;
                            bForceChecked = true;
                            trackBar4.Value = wmi.m_Transparency;
                            break;
                        case WatermarkType.WTText:
                            tabControl2.TabPages[0].Enabled = false;
                            tabControl2.TabPages[1].Enabled = true;
                            tabControl2.SelectedIndex = 1;
                            EnableControls(WatermarkType.WTText, true);
                            // Edits in textBox2 are not copied back to the layer anywhere in this
                            // code.
                            textBox2.Text = wmi.m_sText;
                            // No flag is set here: fontComboBox1's handler writes the same index
                            // back to the current layer, so the round trip changes nothing.
                            fontComboBox1.SelectedIndex = wmi.m_font_index;
                            bForceChecked = true;

                            switch (wmi.m_Position)
                            {
                                case Form1.WatermarkPosition.WIPCenter:
                                    // Text-tab buttons run in reverse reading order: 20 top-left
                                    // through 12 bottom-right, with 16 in the centre.
                                    radioButton16.Checked = true;
                                    break;
                                case Form1.WatermarkPosition.WIP0:
                                    radioButton20.Checked = true;
                                    break;
                                case Form1.WatermarkPosition.WIP45:
                                    radioButton19.Checked = true;
                                    break;
                                case Form1.WatermarkPosition.WIP90:
                                    radioButton18.Checked = true;
                                    break;
                                case Form1.WatermarkPosition.WIP135:
                                    radioButton15.Checked = true;
                                    break;
                                case Form1.WatermarkPosition.WIP180:
                                    radioButton12.Checked = true;
                                    break;
                                case Form1.WatermarkPosition.WIP225:
                                    radioButton13.Checked = true;
                                    break;
                                case Form1.WatermarkPosition.WIP270:
                                    radioButton14.Checked = true;
                                    break;
                                case Form1.WatermarkPosition.WIP315:
                                    radioButton17.Checked = true;
                                    break;
                            }
                            bForceChecked = true;
                            numericUpDown7.Value = (decimal)wmi.m_X_Offset;
                            bForceChecked = true;
                            numericUpDown5.Value = (decimal)wmi.m_Y_Offset;
                            bForceChecked = true;
                            numericUpDown6.Value = (decimal)wmi.m_rotation_angle;
                            bForceChecked = true;
                            checkBox9.Checked = wmi.m_b_Text_Bold;
                            bForceChecked = true;
                            checkBox7.Checked = wmi.m_b_Text_Italic;
                            bForceChecked = true;
                            checkBox3.Checked = wmi.m_b_Text_Underline;
                            bForceChecked = true;
                            checkBox4.Checked = wmi.m_b_Text_Strikeout;
                            // The colour swatches just take the stored colour as BackColor. No
                            // handler in this code reacts to that change, so no flag is needed.
                            button16.BackColor = wmi.m_color_Text_Face;
                            bForceChecked = true;
                            checkBox5.Checked = wmi.m_b_Text_Background;
                            button14.BackColor = wmi.m_color_Text_Background;
                            bForceChecked = true;
                            checkBox6.Checked = wmi.m_b_Text_Stroke;
                            button15.BackColor = wmi.m_color_Text_Stroke;
                            bForceChecked = true;
                            checkBox8.Checked = wmi.m_b_Text_Border;
                            button17.BackColor = wmi.m_color_Text_Border;
                            bForceChecked = true;
                            trackBar3.Value = wmi.m_Size;
                            bForceChecked = true;
                            trackBar2.Value = wmi.m_Transparency;
                            break;
                    }
                    break;
                }
            }
            // Clears any flag left set because an assignment matched the control's current value
            // and raised no event; without this, the user's next edit would be swallowed.
            bForceChecked = false;
            // Focus goes back to the layer list after the tab controls are filled.
            listView2.Select();
       }

        /// <summary>
        /// Adding an image layer is deferred to timerAddImageWatermark, so the name dialog opens
        /// after the menu click has been handled.
        /// </summary>
        private void imageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            timerAddImageWatermark.Enabled = true;
        }

        /// <summary>
        /// First step of adding an image layer: asks for a name in a modal FormGetLayerName. An
        /// empty name cancels, and a name already in use shows serrorNameAlreadyUsed and cancels,
        /// keeping names unique for the name-based selection. Otherwise the continuation timer
        /// builds the layer on its next tick.
        /// </summary>
        private void timerAddImageWatermark_Tick(object sender, EventArgs e)
        {
            timerAddImageWatermark.Enabled = false;
            FormGetLayerName f = new FormGetLayerName();
            f.ShowDialog();
            sNewLayerName = f.sLayerName;
            // 0 makes timerGotWatermarkNameNowContinue_Tick build an image layer.
            itypenewwatermark = 0;
            if (sNewLayerName.Length > 0)
            {
                foreach (WatermarkItem wmit in WatermarkList)
                {
                    if (wmit.m_sName == sNewLayerName)
                    {
                        System.Windows.Forms.MessageBox.Show(serrorNameAlreadyUsed);
                        return;
                    }
                }

                timerGotWatermarkNameNowContinue.Enabled = true;
            }
        }

        /// <summary>
        /// The position handlers share one shape. When the change came from loading a layer, they
        /// clear bForceChecked and return. Otherwise they store the position only for the button
        /// being checked; the event for the button being unchecked finds Checked false and changes
        /// nothing.
        /// </summary>
        private void radioButton1_CheckedChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked) { bForceChecked = false; return; }
            // Button 1 is the image tab's top-left spot.
            if (radioButton1.Checked)
            {
                WatermarkItem wmi;
                wmi = (WatermarkItem)WatermarkList[iCurrentWatermarkIndex];
                wmi.m_Position = Form1.WatermarkPosition.WIP0;
            }
        }

        private void radioButton2_CheckedChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked) { bForceChecked = false; return; }
            if (radioButton2.Checked)
            {
                WatermarkItem wmi;
                wmi = (WatermarkItem)WatermarkList[iCurrentWatermarkIndex];
                wmi.m_Position = Form1.WatermarkPosition.WIP45;
            }
        }

        private void radioButton3_CheckedChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked) { bForceChecked = false; return; }
            if (radioButton3.Checked)
            {
                WatermarkItem wmi;
                wmi = (WatermarkItem)WatermarkList[iCurrentWatermarkIndex];
                wmi.m_Position = Form1.WatermarkPosition.WIP90;
            }
        }

        private void radioButton4_CheckedChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked) { bForceChecked = false; return; }
            if (radioButton4.Checked)
            {
                WatermarkItem wmi;
                wmi = (WatermarkItem)WatermarkList[iCurrentWatermarkIndex];
                wmi.m_Position = Form1.WatermarkPosition.WIP315;
            }
        }

        private void radioButton5_CheckedChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked) { bForceChecked = false; return; }
            if (radioButton5.Checked)
            {
                WatermarkItem wmi;
                wmi = (WatermarkItem)WatermarkList[iCurrentWatermarkIndex];
                wmi.m_Position = Form1.WatermarkPosition.WIPCenter;
            }

        }

        private void radioButton6_CheckedChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked) { bForceChecked = false; return; }
            if (radioButton6.Checked)
            {
                WatermarkItem wmi;
                wmi = (WatermarkItem)WatermarkList[iCurrentWatermarkIndex];
                wmi.m_Position = Form1.WatermarkPosition.WIP135;
            }
        }

        /// <summary>
        /// Bottom-left for image layers; this handler stores WIP270 whenever its button is checked.
        /// </summary>
        private void radioButton7_CheckedChanged_1(object sender, EventArgs e)
        {
            if (radioButton7.Checked)
            {
                WatermarkItem wmi;
                wmi = (WatermarkItem)WatermarkList[iCurrentWatermarkIndex];
                wmi.m_Position = Form1.WatermarkPosition.WIP270;

            }

        }

        private void radioButton8_CheckedChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked) { bForceChecked = false; return; }
            if (radioButton8.Checked)
            {
                WatermarkItem wmi;
                wmi = (WatermarkItem)WatermarkList[iCurrentWatermarkIndex];
                wmi.m_Position = Form1.WatermarkPosition.WIP225;
            }
        }

        private void radioButton9_CheckedChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked) { bForceChecked = false; return; }
            if (radioButton9.Checked)
            {
                WatermarkItem wmi;
                wmi = (WatermarkItem)WatermarkList[iCurrentWatermarkIndex];
                wmi.m_Position = Form1.WatermarkPosition.WIP180;
            }
        }

        /// <summary>
        /// Horizontal offset for image layers, in pixels added to the anchored position; the
        /// decimal value is truncated to int.
        /// </summary>
        private void numericUpDown4_ValueChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked) { bForceChecked = false; return; }
            WatermarkItem wmi;
            wmi = (WatermarkItem)WatermarkList[iCurrentWatermarkIndex];
            wmi.m_X_Offset = (int)numericUpDown4.Value;
        }

        /// <summary>
        /// Vertical offset for image layers, in pixels, truncated to int.
        /// </summary>
        private void numericUpDown3_ValueChanged(object sender, EventArgs e)
        {
            if (bForceChecked) { bForceChecked = false; return; }
            WatermarkItem wmi;
            wmi = (WatermarkItem)WatermarkList[iCurrentWatermarkIndex];
            wmi.m_Y_Offset = (int)numericUpDown3.Value;
        }

        /// <summary>
        /// Image size as a percentage of the frame width, used by the renderer's width calculation.
        /// </summary>
        private void trackBar1_ValueChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked) { bForceChecked = false; return; }
            WatermarkItem wmi;
            wmi = (WatermarkItem)WatermarkList[iCurrentWatermarkIndex];
            wmi.m_Size = trackBar1.Value;
        }

        /// <summary>
        /// Image transparency as a percentage: 0 is opaque and 100 is invisible.
        /// </summary>
        private void trackBar4_ValueChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked) { bForceChecked = false; return; }
            WatermarkItem wmi;
            wmi = (WatermarkItem)WatermarkList[iCurrentWatermarkIndex];
            wmi.m_Transparency = trackBar4.Value;
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Style flags are only stored here; the renderer combines them into a FontStyle on its
        /// next draw.
        /// </summary>
        private void checkBox9_CheckedChanged(object sender, EventArgs e)
        {
            if (bForceChecked) { bForceChecked = false; return; }
            WatermarkItem wmi;
            wmi = (WatermarkItem)WatermarkList[iCurrentWatermarkIndex];
            wmi.m_b_Text_Bold = checkBox9.Checked;
        }

        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
            if (bForceChecked) { bForceChecked = false; return; }
            WatermarkItem wmi;
            wmi = (WatermarkItem)WatermarkList[iCurrentWatermarkIndex];
            wmi.m_b_Text_Italic = checkBox7.Checked;
        }

        private void checkBox3_CheckedChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked) { bForceChecked = false; return; }
            WatermarkItem wmi;
            wmi = (WatermarkItem)WatermarkList[iCurrentWatermarkIndex];
            wmi.m_b_Text_Underline = checkBox3.Checked;
        }

        private void checkBox4_CheckedChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked) { bForceChecked = false; return; }
            WatermarkItem wmi;
            wmi = (WatermarkItem)WatermarkList[iCurrentWatermarkIndex];
            wmi.m_b_Text_Strikeout = checkBox4.Checked;

        }

        /// <summary>
        /// Face colour picker: the swatch and the layer colour change only when the dialog returns
        /// OK. The colour's alpha is replaced by the transparency setting when drawn.
        /// </summary>
        private void button16_Click_1(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                button16.BackColor = colorDialog1.Color;
                WatermarkItem wmi;
                wmi = (WatermarkItem)WatermarkList[iCurrentWatermarkIndex];
                wmi.m_color_Text_Face = colorDialog1.Color;
            }

        }

        /// <summary>
        /// Turns the 1-pixel outline of text layers on or off.
        /// </summary>
        private void checkBox6_CheckedChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked) { bForceChecked = false; return; }
            WatermarkItem wmi;
            wmi = (WatermarkItem)WatermarkList[iCurrentWatermarkIndex];
            wmi.m_b_Text_Stroke = checkBox6.Checked;
        }

        /// <summary>
        /// Outline colour picker, updated only when the dialog returns OK.
        /// </summary>
        private void button15_Click_1(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                button15.BackColor = colorDialog1.Color;
                WatermarkItem wmi;
                wmi = (WatermarkItem)WatermarkList[iCurrentWatermarkIndex];
                wmi.m_color_Text_Stroke = colorDialog1.Color;
            }

        }

        /// <summary>
        /// Turns the filled box behind the text on or off.
        /// </summary>
        private void checkBox5_CheckedChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked) { bForceChecked = false; return; }
            WatermarkItem wmi;
            wmi = (WatermarkItem)WatermarkList[iCurrentWatermarkIndex];
            wmi.m_b_Text_Background = checkBox5.Checked;
        }

        /// <summary>
        /// Background box colour picker, updated only when the dialog returns OK.
        /// </summary>
        private void button14_Click_1(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                button14.BackColor = colorDialog1.Color;
                WatermarkItem wmi;
                wmi = (WatermarkItem)WatermarkList[iCurrentWatermarkIndex];
                wmi.m_color_Text_Background = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Turns the 1-pixel rectangle around the text box on or off.
        /// </summary>
        private void checkBox8_CheckedChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked) { bForceChecked = false; return; }
            WatermarkItem wmi;
            wmi = (WatermarkItem)WatermarkList[iCurrentWatermarkIndex];
            wmi.m_b_Text_Border = checkBox8.Checked;
        }

        /// <summary>
        /// Border colour picker, updated only when the dialog returns OK.
        /// </summary>
        private void button17_Click_1(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                button17.BackColor = colorDialog1.Color;
                WatermarkItem wmi;
                wmi = (WatermarkItem)WatermarkList[iCurrentWatermarkIndex];
                wmi.m_color_Text_Border = colorDialog1.Color;
            }

        }

        /// <summary>
        /// Stores the selected font index on the current layer. Any exception, such as when
        /// iCurrentWatermarkIndex does not point at a layer, is swallowed, so changing the font
        /// then simply does nothing.
        /// </summary>
        private void fontComboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            WatermarkItem wmi;
            try
            {
                wmi = (WatermarkItem)WatermarkList[iCurrentWatermarkIndex];
                wmi.m_font_index = fontComboBox1.SelectedIndex;
            }
            catch { }
        }

        /// <summary>
        /// Text-tab top-left position, following the same skip-on-flag pattern as the image-tab
        /// handlers.
        /// </summary>
        private void radioButton20_CheckedChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked) { bForceChecked = false; return; }
            if (radioButton20.Checked)
            {
                WatermarkItem wmi;
                wmi = (WatermarkItem)WatermarkList[iCurrentWatermarkIndex];
                wmi.m_Position = Form1.WatermarkPosition.WIP0;
            }

        }
    }
}
