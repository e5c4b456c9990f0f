/* Stand-in for Windows' DWM (dwmapi.dll) and gdi32's DeleteObject, which this machine lacks.
   Mono reaches it through the dllmap in src/app.config; each call answers success. */
int DwmSetWindowAttribute ( void *hwnd, int attr, const int *value, int size ) { return 0; }
int DwmInvalidateIconicBitmaps ( void *hwnd ) { return 0; }
int DwmSetIconicThumbnail ( void *hwnd, void *hbitmap, int flags ) { return 0; }
int DeleteObject ( void *hObject ) { return 1; }
