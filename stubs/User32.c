/*
 * Stand-in for the Windows desktop's User32, for running Image Box on an X desktop under Mono.
 * Built to libUser32.so beside ImgBox.exe; holds only the functions that the program calls.
 * SystemParametersInfo reports the new wallpaper on stderr and, where the environment names
 * a file in WALLPAPER_FILE, writes its path there. Hot keys are accepted (an X desktop sends
 * no WM_HOTKEY to them); PostThreadMessage cannot reach another Mono process.
 */
#include <stdio.h>
#include <stdlib.h>

int SystemParametersInfo(unsigned int action, unsigned int param, const char *value, unsigned int flags)
{
	const char *name = getenv("WALLPAPER_FILE");
	FILE *f;

	if (action != 20 || value == NULL)
		return 0;
	fprintf(stderr, "User32 stand-in: wallpaper %s\n", value);
	if (name != NULL && *name != '\0')
	{
		f = fopen(name, "w");
		if (f == NULL)
			return 0;
		fprintf(f, "%s\n", value);
		fclose(f);
	}
	return 1;
}

int RegisterHotKey(void *window, int id, unsigned int modifiers, unsigned int key)
{
	return 1;
}

int UnregisterHotKey(void *window, int id)
{
	return 1;
}

int PostThreadMessage(int thread, unsigned int message, int wparam, int lparam)
{
	return 0;
}
