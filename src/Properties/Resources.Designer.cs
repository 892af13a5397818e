namespace QuaraRia.Properties {

    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("QuaraRia.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap FPS {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FPS", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Movie32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Movie32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Recod_on_timer2___32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Recod_on_timer2___32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap SHOW_CAMERA_OUTPUT_WINDOW {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("SHOW_CAMERA_OUTPUT_WINDOW", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Stamp32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Stamp32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap bpause {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("bpause", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap bpause24 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("bpause24", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap bplay24 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("bplay24", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap brecord {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("brecord", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap bstop {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("bstop", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap capture_entire_screen {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("capture_entire_screen", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap capture_selection {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("capture_selection", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap circle {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("circle", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap color1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("color1", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap composition32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("composition32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap cursor {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cursor", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap desctop_screen {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("desctop_screen", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap eraser {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("eraser", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap line {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("line", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap paint32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("paint32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap pencil {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pencil", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap pictures_folder32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pictures_folder32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap pin32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pin32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap slideshow32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("slideshow32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap square1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("square1", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap t11 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("t11", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap t21 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("t21", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap t31 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("t31", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap t41 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("t41", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap t51 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("t51", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap t61 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("t61", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap takepicture32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("takepicture32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap text_x_bibtex_icon {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("text_x_bibtex_icon", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap tools {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("tools", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap video_folder32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("video_folder32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap webcam {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("webcam", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap yellowball32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("yellowball32", resourceCulture)));
            }
        }
    }
}
