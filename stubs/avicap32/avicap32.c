/* Sustituto (stubs/) de la camara web: avicap32.dll y las funciones de user32 que
 * frm_edita_articulo llama por DllImport. La compilacion lo deja como libavicap32.so y
 * libuser32.so junto al programa. Hay un solo dispositivo, la conexion siempre tiene exito
 * y no captura ningun cuadro. */
#include <string.h>

#define WM_CAP_DRIVER_CONNECT 0x40a

/* Escribe el texto al principio de la cadena de VB que recibe, llena de espacios, sin terminador. */
static void escribir(char *destino, int tamano, const char *texto)
{
    size_t largo = strlen(texto);
    memcpy(destino, texto, largo < (size_t)tamano ? largo : (size_t)tamano);
}

int capGetDriverDescriptionA(short wDriver, char *lpszName, int cbName, char *lpszVer, int cbVer)
{
    if (wDriver != 0)
        return 0;
    escribir(lpszName, cbName, "Camara sustituta");
    escribir(lpszVer, cbVer, "1.0");
    return 1;
}

int capCreateCaptureWindowA(char *lpszWindowName, int dwStyle, int x, int y, int nWidth, short nHeight, int hWndParent, int nID)
{
    return hWndParent;
}

int SendMessageA(int hwnd, int wMsg, int wParam, void *lParam)
{
    return wMsg == WM_CAP_DRIVER_CONNECT;
}

int SetWindowPos(int hwnd, int hWndInsertAfter, int x, int y, int cx, int cy, int wFlags)
{
    return 1;
}

int DestroyWindow(int hndw)
{
    return 1;
}
