/* Stand-in for Windows' user32.dll, built into libuser32.so beside the exe so that Mono finds it.
 * The keyboard is a device that isn't here: GetAsyncKeyState answers that no key is held. */

short GetAsyncKeyState(int vKey)
{
    (void)vKey;
    return 0;
}
