/*
 * Stand-in for the DeleteObject export of the Windows gdi32.dll under Mono. Bitmap.GetHbitmap
 * gives a libgdiplus image there, and libgdiplus (to which Mono maps gdi32) has no DeleteObject:
 * this frees that image. App.config maps gdi32.dll to this library.
 */
extern int GdipDisposeImage(void *image);

int DeleteObject(void *object)
{
    return object != 0 && GdipDisposeImage(object) == 0;
}
