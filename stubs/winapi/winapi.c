/* Stand-in for the Windows API entry points (Gdi32 CreateRoundRectRgn/DeleteObject, user32 SendMessage/ReleaseCapture/ShowScrollBar): a plain native version for running under Mono. */

/* libgdiplus, as Mono's System.Drawing uses it: Region.FromHrgn takes the handle as a GpRegion*. */
typedef void GpPath;
typedef void GpRegion;
struct GdiplusStartupInput { unsigned int GdiplusVersion; void *DebugEventCallback; int SuppressBackgroundThread, SuppressExternalCodecs; };
int GdiplusStartup(unsigned long *token, const struct GdiplusStartupInput *input, void *output);
int GdipCreatePath(int fillMode, GpPath **path);
int GdipAddPathArc(GpPath *path, float x, float y, float width, float height, float startAngle, float sweepAngle);
int GdipClosePathFigure(GpPath *path);
int GdipCreateRegionPath(GpPath *path, GpRegion **region);
int GdipDeletePath(GpPath *path);
int GdipDeleteRegion(GpRegion *region);

void *CreateRoundRectRgn(int left, int top, int right, int bottom, int widthEllipse, int heightEllipse)
{
    GpPath *path;
    GpRegion *region = 0;
    float w = widthEllipse, h = heightEllipse;
    unsigned long token;
    struct GdiplusStartupInput input = { 1 };

    GdiplusStartup(&token, &input, 0); /* does nothing when System.Drawing started it already */
    GdipCreatePath(0, &path);
    GdipAddPathArc(path, left, top, w, h, 180, 90);
    GdipAddPathArc(path, right - w, top, w, h, 270, 90);
    GdipAddPathArc(path, right - w, bottom - h, w, h, 0, 90);
    GdipAddPathArc(path, left, bottom - h, w, h, 90, 90);
    GdipClosePathFigure(path);
    GdipCreateRegionPath(path, &region);
    GdipDeletePath(path);
    return region;
}

/* The only objects handed here are the regions made above. */
int DeleteObject(void *object) { return GdipDeleteRegion(object) == 0; }

int SendMessage(void *hWnd, int msg, int wParam, int lParam) { return 0; }
int ReleaseCapture(void) { return 1; }
int ShowScrollBar(void *hWnd, int bar, int show) { return 1; }
