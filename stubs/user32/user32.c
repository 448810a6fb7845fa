/* スタブ: Windows の user32.dll の代わり（X11 用の共有ライブラリ libuser32.so）。
 * Source.API.User32 の [DllImport("user32.dll")] を Mono がこれに結びつける。
 * GetAsyncKeyState だけを持ち、X サーバーの実際のキー状態（XQueryKeymap）から、
 * アプリが見る英字キー（仮想キー 'A'..'Z'）が押されているかを答える。 */
#include <X11/Xlib.h>
#include <X11/keysym.h>

static Display *display;

short GetAsyncKeyState(int vKey)
{
    char keys[32];
    KeyCode code;

    if (vKey < 'A' || 'Z' < vKey) { return 0; }
    if (!display && !(display = XOpenDisplay(NULL))) { return 0; }

    code = XKeysymToKeycode(display, XK_a + (vKey - 'A'));
    XQueryKeymap(display, keys);
    return (keys[code / 8] & (1 << (code % 8))) ? (short)0x8000 : 0;
}
