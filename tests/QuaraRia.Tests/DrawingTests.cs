using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuaraRia.Tests
{
    public class DrawingTests
    {
        static readonly Color Red = Color.FromArgb(255, 0, 0);

        [Fact]
        public void ToolColourAndLineWidthAreSaved()
        {
            Reach.ResetSettings();
            var toolbar = new FormDrawToolbarDettached();
            Reach.Click(toolbar, "ellipseToolStripMenuItem_Click");
            Assert.Equal(2, Properties.Settings.Default.i_current_draw_tool);
            Reach.Click(toolbar, "toolStripButton18_Click");
            Assert.Equal(3, Properties.Settings.Default.i_line_width_index);
            Assert.True(Reach.Get<ToolStripButton>(toolbar, "toolStripButton18").Checked);
            Assert.False(Reach.Get<ToolStripButton>(toolbar, "toolStripButton21").Checked);

            Reach.WhenOpen<Form>(dialog =>
            {
                Reach.Get<ColorDialog>(toolbar, "colorDialog1").Color = Color.FromArgb(10, 20, 30);
                dialog.DialogResult = DialogResult.OK;
            });
            Reach.Click(toolbar, "toolStripButton14_Click");
            Assert.Equal("Color [A=255, R=10, G=20, B=30]", Properties.Settings.Default.color_Draw);
        }

        [Fact]
        public void RectangleDraggedOnTheFrozenScreenReturnsToTheToolbarList()
        {
            Reach.ResetSettings();
            Properties.Settings.Default.i_current_draw_tool = 1;
            Properties.Settings.Default.i_line_width_index = 2;
            Properties.Settings.Default.color_Draw = Red.ToString();
            var toolbar = new FormDrawToolbarDettached();
            var units = Reach.Get<LinkedList<Drawing_Unit>>(toolbar, "List_Drawing_Units");
            string hint = null;
            Exception rightDrag = null;
            // Dragged down-right, then up-left over the same rectangle, each after a right-button
            // drag (which draws and ends nothing), started away from the program's folder.
            Reach.InAnotherFolder(() =>
            {
                foreach (int[] drag in new[] { new[] { 100, 50, 300, 200 }, new[] { 300, 200, 100, 50 } })
                {
                    Reach.WhenOpen<FormFreezeScreenAndDrawOver>(freeze =>
                    {
                        Assert.True(Reach.Until(() => Reach.Get<PictureBox>(freeze, "pictureBox1").Image != null));
                        hint = Reach.Get<string>(freeze, "sExplanationHowToDraw");
                        rightDrag = Record.Exception(() =>
                        {
                            Reach.Call(freeze, "pictureBox1_MouseDown", null, new MouseEventArgs(MouseButtons.Right, 1, 10, 10, 0));
                            Reach.Call(freeze, "pictureBox1_MouseMove", null, new MouseEventArgs(MouseButtons.Right, 0, 20, 20, 0));
                        });
                        Reach.Call(freeze, "pictureBox1_MouseUp", null, new MouseEventArgs(MouseButtons.Right, 1, 20, 20, 0));
                        Reach.Call(freeze, "pictureBox1_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, drag[0], drag[1], 0));
                        Reach.Call(freeze, "pictureBox1_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, drag[2], drag[3], 0));
                        Reach.Call(freeze, "pictureBox1_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, drag[2], drag[3], 0));
                    });
                    int count = units.Count;
                    Reach.Call(toolbar, "timerHideUIBeforeDrawing_Tick", null, null);
                    Assert.True(Reach.Until(() => units.Count == count + 1));
                }
            });

            Assert.Equal("Click and drag to draw over the frozen screen.", hint);
            Assert.Null(rightDrag);
            foreach (Drawing_Unit du in units)
            {
                Assert.Equal(1, du.type);
                Assert.Equal(new[] { 100, 50, 200, 150, 2 }, new[] { du.rect_selectX, du.rect_selectY, du.rect_selectWidth, du.rect_selectHeight, du.rect_i_thickness_pen_index });
                Assert.Equal(Red.ToArgb(), du.rect_pen_color.ToArgb());
            }

            // Closed without a shape (as by Alt+F4), it adds a unit that the layer draws as nothing.
            Reach.WhenOpen<FormFreezeScreenAndDrawOver>(freeze =>
            {
                Assert.True(Reach.Until(() => Reach.Get<PictureBox>(freeze, "pictureBox1").Image != null));
                freeze.Close();
            });
            Reach.Call(toolbar, "timerHideUIBeforeDrawing_Tick", null, null);
            Assert.True(Reach.Until(() => units.Count == 3));
            toolbar.Create_Bitmap_Drawing().Dispose();
        }

        [Fact]
        public void DrawingLayerPaintsEachShapeWhereItWasDrawnAndEraseClearsIt()
        {
            Reach.ResetSettings();
            var toolbar = new FormDrawToolbarDettached();
            var units = Reach.Get<LinkedList<Drawing_Unit>>(toolbar, "List_Drawing_Units");
            var pencil = new Drawing_Unit { type = 0, pencil_pen_color = Red };
            pencil.List_Points.AddRange(new[] { new Point(10, 10), new Point(30, 10), new Point(50, 10) });
            units.AddLast(pencil);
            units.AddLast(new Drawing_Unit { type = 1, rect_selectX = 100, rect_selectY = 100, rect_selectWidth = 50, rect_selectHeight = 40, rect_pen_color = Red });
            units.AddLast(new Drawing_Unit { type = 2, ellipse_selectX = 200, ellipse_selectY = 100, ellipse_selectWidth = 60, ellipse_selectHeight = 60, ellipse_pen_color = Red });
            units.AddLast(new Drawing_Unit { type = 3, line_selectX = 300, line_selectY = 300, line_endX = 400, line_endY = 300, line_pen_color = Red });
            units.AddLast(new Drawing_Unit { type = 4, text_selectX = 20, text_selectY = 350, text_string = "WWWW", text_font_name = FontFamily.GenericSansSerif.Name, text_font_size = 20, text_pen_color = Red });

            using (Bitmap layer = toolbar.Create_Bitmap_Drawing())
            {
                foreach (Point p in new[] { new Point(30, 10), new Point(100, 120), new Point(125, 140), new Point(200, 130), new Point(350, 300) })
                    Assert.Equal(Red.ToArgb(), layer.GetPixel(p.X, p.Y).ToArgb());
                Assert.Equal(0, layer.GetPixel(125, 120).A);
                Assert.Equal(0, layer.GetPixel(230, 130).A);
                Assert.Contains(Enumerable.Range(20, 200).SelectMany(x => Enumerable.Range(350, 60).Select(y => layer.GetPixel(x, y))), c => c.ToArgb() == Red.ToArgb());
            }

            Reach.Click(toolbar, "toolStripButton22_Click");
            using (Bitmap layer = toolbar.Create_Bitmap_Drawing())
                for (int x = 0; x < layer.Width; x += 7)
                    for (int y = 0; y < layer.Height; y += 7)
                        Assert.Equal(0, layer.GetPixel(x, y).A);
        }

        [Fact]
        public void SetLangLabelsTheToolbarFromLangIni()
        {
            Reach.ResetSettings();
            var toolbar = new FormDrawToolbarDettached();
            Reach.InAnotherFolder(() => Reach.Call(toolbar, "SetLang"));
            Assert.Equal("Drawing", toolbar.Text);
            Assert.Equal("Tools", Reach.Get<ToolStripButton>(toolbar, "toolStripButton17").Text);
            Assert.Equal("Line width 6", Reach.Get<ToolStripButton>(toolbar, "toolStripButton15").Text);
            Assert.Equal("Rectangle", Reach.Get<ToolStripMenuItem>(toolbar, "rectangleToolStripMenuItem").Text);
        }
    }
}
