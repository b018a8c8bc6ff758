/*
 * Stand-in for Windows' kernel32 global atom table, for utl.HotKey under Mono on Linux.
 * Only the two functions it imports: GlobalAddAtomA and GlobalDeleteAtom.
 * String atoms are 0xC000 and up; the same name (case ignored, as on Windows) gives the same
 * atom and raises its count; GlobalDeleteAtom lowers the count and frees the atom at zero.
 */
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define FIRST_ATOM 0xC000
#define MAX_ATOMS 0x3FFF

static char *names[MAX_ATOMS];
static int counts[MAX_ATOMS];

unsigned short GlobalAddAtomA(const char *name)
{
	int i, free_slot = -1;
	if (name == NULL || *name == '\0')
		return 0;
	for (i = 0; i < MAX_ATOMS; i++) {
		if (names[i] == NULL) {
			if (free_slot < 0)
				free_slot = i;
		} else if (strcasecmp(names[i], name) == 0) {
			counts[i]++;
			return (unsigned short)(FIRST_ATOM + i);
		}
	}
	if (free_slot < 0)
		return 0;
	names[free_slot] = strdup(name);
	counts[free_slot] = 1;
	return (unsigned short)(FIRST_ATOM + free_slot);
}

/* Returns 0 on success and the atom itself when it was not in the table. */
unsigned short GlobalDeleteAtom(unsigned short atom)
{
	int i = (int)atom - FIRST_ATOM;
	if (i < 0 || i >= MAX_ATOMS || names[i] == NULL)
		return atom;
	if (--counts[i] == 0) {
		free(names[i]);
		names[i] = NULL;
	}
	return 0;
}
