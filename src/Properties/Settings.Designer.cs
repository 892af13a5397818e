namespace QuaraRia.Properties {

    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("QuaraRia")]
        public string AppTitleBar {
            get {
                return ((string)(this["AppTitleBar"]));
            }
            set {
                this["AppTitleBar"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.0")]
        public string AppVersion {
            get {
                return ((string)(this["AppVersion"]));
            }
            set {
                this["AppVersion"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("english")]
        public string sLanguage {
            get {
                return ((string)(this["sLanguage"]));
            }
            set {
                this["sLanguage"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sHF {
            get {
                return ((string)(this["sHF"]));
            }
            set {
                this["sHF"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("R")]
        public string HotkeyRecord {
            get {
                return ((string)(this["HotkeyRecord"]));
            }
            set {
                this["HotkeyRecord"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("P")]
        public string HotkeyPause {
            get {
                return ((string)(this["HotkeyPause"]));
            }
            set {
                this["HotkeyPause"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("S")]
        public string HotkeyStop {
            get {
                return ((string)(this["HotkeyStop"]));
            }
            set {
                this["HotkeyStop"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("H")]
        public string HotkeyRecordAndHide {
            get {
                return ((string)(this["HotkeyRecordAndHide"]));
            }
            set {
                this["HotkeyRecordAndHide"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("T")]
        public string HotkeyTakePicture {
            get {
                return ((string)(this["HotkeyTakePicture"]));
            }
            set {
                this["HotkeyTakePicture"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Color [A=255, R=0, G=255, B=0]")]
        public string color_BG {
            get {
                return ((string)(this["color_BG"]));
            }
            set {
                this["color_BG"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Color [A=255, R=0, G=0, B=0]")]
        public string color_Draw {
            get {
                return ((string)(this["color_Draw"]));
            }
            set {
                this["color_Draw"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Text")]
        public string sDrawingText {
            get {
                return ((string)(this["sDrawingText"]));
            }
            set {
                this["sDrawingText"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Verdana")]
        public string sDrawingFont {
            get {
                return ((string)(this["sDrawingFont"]));
            }
            set {
                this["sDrawingFont"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("16")]
        public int iDrawingTextFontSize {
            get {
                return ((int)(this["iDrawingTextFontSize"]));
            }
            set {
                this["iDrawingTextFontSize"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int iDrawingTextAligment {
            get {
                return ((int)(this["iDrawingTextAligment"]));
            }
            set {
                this["iDrawingTextAligment"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int i_current_draw_tool {
            get {
                return ((int)(this["i_current_draw_tool"]));
            }
            set {
                this["i_current_draw_tool"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int i_line_width_index {
            get {
                return ((int)(this["i_line_width_index"]));
            }
            set {
                this["i_line_width_index"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sRecordAudioDevice {
            get {
                return ((string)(this["sRecordAudioDevice"]));
            }
            set {
                this["sRecordAudioDevice"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sWebcamToConnect {
            get {
                return ((string)(this["sWebcamToConnect"]));
            }
            set {
                this["sWebcamToConnect"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sWebcamResolutionToUse {
            get {
                return ((string)(this["sWebcamResolutionToUse"]));
            }
            set {
                this["sWebcamResolutionToUse"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string s_Videos_Folder {
            get {
                return ((string)(this["s_Videos_Folder"]));
            }
            set {
                this["s_Videos_Folder"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string s_Pictures_Folder {
            get {
                return ((string)(this["s_Pictures_Folder"]));
            }
            set {
                this["s_Pictures_Folder"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Last_Folder_Chosen_By_User {
            get {
                return ((string)(this["Last_Folder_Chosen_By_User"]));
            }
            set {
                this["Last_Folder_Chosen_By_User"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool bAppInStartupToStartScreenCapture {
            get {
                return ((bool)(this["bAppInStartupToStartScreenCapture"]));
            }
            set {
                this["bAppInStartupToStartScreenCapture"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool bincludescreen {
            get {
                return ((bool)(this["bincludescreen"]));
            }
            set {
                this["bincludescreen"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool bincludewebcam {
            get {
                return ((bool)(this["bincludewebcam"]));
            }
            set {
                this["bincludewebcam"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool bincludemovie {
            get {
                return ((bool)(this["bincludemovie"]));
            }
            set {
                this["bincludemovie"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool bincludeslideshow {
            get {
                return ((bool)(this["bincludeslideshow"]));
            }
            set {
                this["bincludeslideshow"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool bincludecolor {
            get {
                return ((bool)(this["bincludecolor"]));
            }
            set {
                this["bincludecolor"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool bincludeoverlays {
            get {
                return ((bool)(this["bincludeoverlays"]));
            }
            set {
                this["bincludeoverlays"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool bincludedrawing {
            get {
                return ((bool)(this["bincludedrawing"]));
            }
            set {
                this["bincludedrawing"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool bMovieButtonPlayEnabled {
            get {
                return ((bool)(this["bMovieButtonPlayEnabled"]));
            }
            set {
                this["bMovieButtonPlayEnabled"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool bMovieButtonPauseEnabled {
            get {
                return ((bool)(this["bMovieButtonPauseEnabled"]));
            }
            set {
                this["bMovieButtonPauseEnabled"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool bMovieButtonStopEnabled {
            get {
                return ((bool)(this["bMovieButtonStopEnabled"]));
            }
            set {
                this["bMovieButtonStopEnabled"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool bWebCamInvertH {
            get {
                return ((bool)(this["bWebCamInvertH"]));
            }
            set {
                this["bWebCamInvertH"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool bWebCamInvertV {
            get {
                return ((bool)(this["bWebCamInvertV"]));
            }
            set {
                this["bWebCamInvertV"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool bCronometerBackwardsOn {
            get {
                return ((bool)(this["bCronometerBackwardsOn"]));
            }
            set {
                this["bCronometerBackwardsOn"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool bLoopMovie {
            get {
                return ((bool)(this["bLoopMovie"]));
            }
            set {
                this["bLoopMovie"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool bMuteMovieAudio {
            get {
                return ((bool)(this["bMuteMovieAudio"]));
            }
            set {
                this["bMuteMovieAudio"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool bHotkeys {
            get {
                return ((bool)(this["bHotkeys"]));
            }
            set {
                this["bHotkeys"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool bOpenVideosFolderAfterEndOfRecording {
            get {
                return ((bool)(this["bOpenVideosFolderAfterEndOfRecording"]));
            }
            set {
                this["bOpenVideosFolderAfterEndOfRecording"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool bOpenImagesFolderAfterPhotoCapture {
            get {
                return ((bool)(this["bOpenImagesFolderAfterPhotoCapture"]));
            }
            set {
                this["bOpenImagesFolderAfterPhotoCapture"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool bSlideshowPaused {
            get {
                return ((bool)(this["bSlideshowPaused"]));
            }
            set {
                this["bSlideshowPaused"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool bRecordAudio {
            get {
                return ((bool)(this["bRecordAudio"]));
            }
            set {
                this["bRecordAudio"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool bScreenCaptureIncluseMouseCursor {
            get {
                return ((bool)(this["bScreenCaptureIncluseMouseCursor"]));
            }
            set {
                this["bScreenCaptureIncluseMouseCursor"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bShowWantToSelectFacialWebcamNow {
            get {
                return ((bool)(this["bShowWantToSelectFacialWebcamNow"]));
            }
            set {
                this["bShowWantToSelectFacialWebcamNow"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool bShowingModalDialog {
            get {
                return ((bool)(this["bShowingModalDialog"]));
            }
            set {
                this["bShowingModalDialog"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool bScheduleStartRecordingHidden {
            get {
                return ((bool)(this["bScheduleStartRecordingHidden"]));
            }
            set {
                this["bScheduleStartRecordingHidden"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool bShowedWarningAboutRemovingAllVideosFiles {
            get {
                return ((bool)(this["bShowedWarningAboutRemovingAllVideosFiles"]));
            }
            set {
                this["bShowedWarningAboutRemovingAllVideosFiles"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool bShowedWarningAboutRemovingAllPicturesFiles {
            get {
                return ((bool)(this["bShowedWarningAboutRemovingAllPicturesFiles"]));
            }
            set {
                this["bShowedWarningAboutRemovingAllPicturesFiles"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int iScreenCaptureMode {
            get {
                return ((int)(this["iScreenCaptureMode"]));
            }
            set {
                this["iScreenCaptureMode"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int iScreenCaptureFollowCursorRectangleSize_Index {
            get {
                return ((int)(this["iScreenCaptureFollowCursorRectangleSize_Index"]));
            }
            set {
                this["iScreenCaptureFollowCursorRectangleSize_Index"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("320")]
        public int iScreenCaptureFollowCursorW {
            get {
                return ((int)(this["iScreenCaptureFollowCursorW"]));
            }
            set {
                this["iScreenCaptureFollowCursorW"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("240")]
        public int iScreenCaptureFollowCursorH {
            get {
                return ((int)(this["iScreenCaptureFollowCursorH"]));
            }
            set {
                this["iScreenCaptureFollowCursorH"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int iScreenCaptureRegionRectangleX {
            get {
                return ((int)(this["iScreenCaptureRegionRectangleX"]));
            }
            set {
                this["iScreenCaptureRegionRectangleX"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int iScreenCaptureRegionRectangleY {
            get {
                return ((int)(this["iScreenCaptureRegionRectangleY"]));
            }
            set {
                this["iScreenCaptureRegionRectangleY"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("320")]
        public int iScreenCaptureRegionRectangleW {
            get {
                return ((int)(this["iScreenCaptureRegionRectangleW"]));
            }
            set {
                this["iScreenCaptureRegionRectangleW"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("240")]
        public int iScreenCaptureRegionRectangleH {
            get {
                return ((int)(this["iScreenCaptureRegionRectangleH"]));
            }
            set {
                this["iScreenCaptureRegionRectangleH"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int iWatermarkNameIndex {
            get {
                return ((int)(this["iWatermarkNameIndex"]));
            }
            set {
                this["iWatermarkNameIndex"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int i_index_monitor_being_captured {
            get {
                return ((int)(this["i_index_monitor_being_captured"]));
            }
            set {
                this["i_index_monitor_being_captured"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int iSecondsBeforeStartingRecording {
            get {
                return ((int)(this["iSecondsBeforeStartingRecording"]));
            }
            set {
                this["iSecondsBeforeStartingRecording"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int isecondsforeachimageinslideshow {
            get {
                return ((int)(this["isecondsforeachimageinslideshow"]));
            }
            set {
                this["isecondsforeachimageinslideshow"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ipositionwebcam {
            get {
                return ((int)(this["ipositionwebcam"]));
            }
            set {
                this["ipositionwebcam"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int isizewebcam {
            get {
                return ((int)(this["isizewebcam"]));
            }
            set {
                this["isizewebcam"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10000")]
        public int iQuaraRiaCameraResolutionIndex {
            get {
                return ((int)(this["iQuaraRiaCameraResolutionIndex"]));
            }
            set {
                this["iQuaraRiaCameraResolutionIndex"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int iScreenCaptureFPS {
            get {
                return ((int)(this["iScreenCaptureFPS"]));
            }
            set {
                this["iScreenCaptureFPS"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int iWasWebcamCheckedOnClose {
            get {
                return ((int)(this["iWasWebcamCheckedOnClose"]));
            }
            set {
                this["iWasWebcamCheckedOnClose"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int iOverlaysNumberOfCurrentWatermarks {
            get {
                return ((int)(this["iOverlaysNumberOfCurrentWatermarks"]));
            }
            set {
                this["iOverlaysNumberOfCurrentWatermarks"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long hWndHandle {
            get {
                return ((long)(this["hWndHandle"]));
            }
            set {
                this["hWndHandle"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long l_Seconds_of_Recording {
            get {
                return ((long)(this["l_Seconds_of_Recording"]));
            }
            set {
                this["l_Seconds_of_Recording"] = value;
            }
        }
    }
}
