/*
 * Stand-in for Windows' user32 hot key table, for utl.HotKey under Mono on Linux.
 * Only the two functions it imports: RegisterHotKey and UnregisterHotKey. It keeps the
 * registrations and refuses what Windows refuses; it grabs no key on the X server, so no
 * WM_HOTKEY is ever sent from here.
 */
#include <stddef.h>
#include <errno.h>

#define MAX_HOTKEYS 256
/* What Windows leaves for GetLastError on a taken combination; Mono reads it from errno. */
#define ERROR_HOTKEY_ALREADY_REGISTERED 1409

struct hotkey {
	void *hwnd;
	int id;
	unsigned int modifiers;
	unsigned int vk;
	int used;
};

static struct hotkey table[MAX_HOTKEYS];

static struct hotkey *find(void *hwnd, int id)
{
	int i;
	for (i = 0; i < MAX_HOTKEYS; i++)
		if (table[i].used && table[i].hwnd == hwnd && table[i].id == id)
			return &table[i];
	return NULL;
}

/* Returns 0 when the id is already registered on that window or the combination is taken. */
int RegisterHotKey(void *hwnd, int id, unsigned int modifiers, unsigned int vk)
{
	int i;
	struct hotkey *slot = NULL;
	errno = ERROR_HOTKEY_ALREADY_REGISTERED;
	if (find(hwnd, id) != NULL)
		return 0;
	for (i = 0; i < MAX_HOTKEYS; i++) {
		if (!table[i].used) {
			if (slot == NULL)
				slot = &table[i];
		} else if (table[i].modifiers == modifiers && table[i].vk == vk) {
			return 0;
		}
	}
	if (slot == NULL)
		return 0;
	slot->hwnd = hwnd;
	slot->id = id;
	slot->modifiers = modifiers;
	slot->vk = vk;
	slot->used = 1;
	return 1;
}

/* Returns 0 when nothing was registered under that window and id. */
int UnregisterHotKey(void *hwnd, int id)
{
	struct hotkey *k = find(hwnd, id);
	if (k == NULL)
		return 0;
	k->used = 0;
	return 1;
}
