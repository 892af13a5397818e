/*
 * Stand-in for DXLib.dll, the native virtual-camera driver and DirectShow graph library that the
 * program imports (a device: not rebuilt). It lets the program's code run off Windows:
 * - the driver opens; device lists come from DXLIB_VIDEO_DEVICES, DXLIB_AUDIO_DEVICES and
 *   DXLIB_WEBCAM_RESOLUTIONS (';'-ended lists, with defaults below);
 * - Render_Webcam succeeds only for a listed video device;
 * - DrawBitmapToDriver keeps a copy of the frame (under Mono an HBITMAP is a libgdiplus image),
 *   and TakePicture saves that last frame as folder + stamp + ".jpg";
 * - recording calls return success; nothing is encoded.
 * Every call prints one line with its arguments to stderr.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdint.h>

typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;
extern int GdipCloneImage(void *image, void **clone);
extern int GdipDisposeImage(void *image);
extern int GdipSaveImageToFile(void *image, const uint16_t *filename, const GUID *encoder, const void *params);

static void *last_frame = NULL;

static const char *list_or(const char *env, const char *fallback)
{
    const char *v = getenv(env);
    return v ? v : fallback;
}

static int copy_list(const char *list, char *buffer, int size)
{
    snprintf(buffer, size, "%s", list);
    return (int)strlen(buffer);
}

int InitializeDriver(void) { fprintf(stderr, "DXLib InitializeDriver\n"); return 1; }
void Inform_Main_UI_HWND(int64_t hwnd) { fprintf(stderr, "DXLib Inform_Main_UI_HWND %lld\n", (long long)hwnd); }
void ReleaseDriver(void) { fprintf(stderr, "DXLib ReleaseDriver\n"); }

int Get_List_Of_Video_Devices(char *buffer, int size)
{
    fprintf(stderr, "DXLib Get_List_Of_Video_Devices %d\n", size);
    return copy_list(list_or("DXLIB_VIDEO_DEVICES", "QuaraRia Video Camera;Stand-in Webcam;"), buffer, size);
}

int Get_List_Of_Audio_Devices(char *buffer, int size)
{
    fprintf(stderr, "DXLib Get_List_Of_Audio_Devices %d\n", size);
    return copy_list(list_or("DXLIB_AUDIO_DEVICES", "Stand-in Microphone;"), buffer, size);
}

int Enumerate_Webcam_Resolutions(const char *device, char *buffer, int size)
{
    fprintf(stderr, "DXLib Enumerate_Webcam_Resolutions %s %d\n", device, size);
    return copy_list(list_or("DXLIB_WEBCAM_RESOLUTIONS", "640x480;1280x720;"), buffer, size);
}

void ShowWebcamSettingsDialog(int64_t hwnd) { fprintf(stderr, "DXLib ShowWebcamSettingsDialog %lld\n", (long long)hwnd); }

int Render_Video(const char *camera, int64_t hwnd, int w, int h, int h2, int pw, int ph, int ph2)
{
    fprintf(stderr, "DXLib Render_Video %s %lld %d %d %d %d %d %d\n", camera, (long long)hwnd, w, h, h2, pw, ph, ph2);
    return 1;
}

int Render_Webcam(const char *device, int64_t hwnd, int w, int w2, int h, int h2)
{
    char list[4096], entry[4096];
    snprintf(list, sizeof list, ";%s", list_or("DXLIB_VIDEO_DEVICES", "QuaraRia Video Camera;Stand-in Webcam;"));
    snprintf(entry, sizeof entry, ";%s;", device);
    int found = device[0] != 0 && strstr(list, entry) != NULL;
    fprintf(stderr, "DXLib Render_Webcam %s %lld %d %d %d %d -> %d\n", device, (long long)hwnd, w, w2, h, h2, found);
    return found;
}

void StopWebCamCapture(void) { fprintf(stderr, "DXLib StopWebCamCapture\n"); }
void Take_Picture_Webcam(void) { fprintf(stderr, "DXLib Take_Picture_Webcam\n"); }

int DrawBitmapToDriver(void *hbitmap, int flag)
{
    void *copy = NULL;
    fprintf(stderr, "DXLib DrawBitmapToDriver %p %d\n", hbitmap, flag);
    if (hbitmap == NULL || GdipCloneImage(hbitmap, &copy) != 0)
        return 0;
    if (last_frame)
        GdipDisposeImage(last_frame);
    last_frame = copy;
    return 1;
}

int RecordMP4(int audio, const char *device, int w, int h, const char *folder, const char *stamp)
{
    fprintf(stderr, "DXLib RecordMP4 %d %s %d %d %s %s\n", audio, device, w, h, folder, stamp);
    return 1;
}

void ReleaseRecordGraphMP4(void) { fprintf(stderr, "DXLib ReleaseRecordGraphMP4\n"); }
int PauseGraphMP4(void) { fprintf(stderr, "DXLib PauseGraphMP4\n"); return 1; }
int ResumeGraphMP4(void) { fprintf(stderr, "DXLib ResumeGraphMP4\n"); return 1; }

void TakePicture(const char *folder, const char *stamp)
{
    static const GUID jpeg = { 0x557cf401, 0x1a04, 0x11d3, { 0x9a, 0x73, 0x00, 0x00, 0xf8, 0x1e, 0xf3, 0x2e } };
    char path[4096];
    uint16_t wide[4096];
    int i = 0;
    fprintf(stderr, "DXLib TakePicture %s %s\n", folder, stamp);
    if (last_frame == NULL)
        return;
    snprintf(path, sizeof path, "%s%s.jpg", folder, stamp);
    for (const unsigned char *p = (const unsigned char *)path; *p && i < 4095; i++)
    {
        if (*p < 0x80) { wide[i] = *p == '\\' ? '/' : *p; p += 1; }
        else if (*p < 0xe0) { wide[i] = ((p[0] & 0x1f) << 6) | (p[1] & 0x3f); p += 2; }
        else { wide[i] = ((p[0] & 0x0f) << 12) | ((p[1] & 0x3f) << 6) | (p[2] & 0x3f); p += 3; }
    }
    wide[i] = 0;
    GdipSaveImageToFile(last_frame, wide, &jpeg, NULL);
}
