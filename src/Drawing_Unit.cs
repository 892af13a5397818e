using System.Collections.Generic;
using System.Drawing;

namespace QuaraRia
{
    /// <summary>
    /// One annotation drawn over the frozen screen: type 0 pencil, 1 rectangle, 2 ellipse, 3 line,
    /// 4 text. Only the fields of its type are used; coordinates are relative to the monitor.
    /// </summary>
    public class Drawing_Unit
    {
        public int type;

        public List<Point> List_Points = new List<Point>();
        public int pencil_i_thickness_pen_index;
        public Color pencil_pen_color;

        public int rect_selectX;
        public int rect_selectY;
        public int rect_selectWidth;
        public int rect_selectHeight;
        public int rect_i_thickness_pen_index;
        public Color rect_pen_color;

        public int ellipse_selectX;
        public int ellipse_selectY;
        public int ellipse_selectWidth;
        public int ellipse_selectHeight;
        public int ellipse_i_thickness_pen_index;
        public Color ellipse_pen_color;

        public int line_selectX;
        public int line_selectY;
        public int line_endX;
        public int line_endY;
        public int line_i_thickness_pen_index;
        public Color line_pen_color;

        public int text_selectX;
        public int text_selectY;
        public string text_string;
        public int text_i_thickness_pen_index;
        public int text_font_size;
        public string text_font_name;
        public Color text_pen_color;
        public int text_i_alignment;
    }
}
