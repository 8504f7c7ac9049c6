/*
 * Stands in for the named-mutex calls of kernel32.dll (CreateMutex, OpenMutex) that
 * Util.Threading.NamedMutex makes, for Mono on Linux (mapped with <dllmap dll="kernel32.dll">).
 *
 * A named mutex is a lock file in the temp folder held with flock: the first process to lock it
 * has created the mutex, every other one finds it existing (ERROR_ALREADY_EXISTS, left in errno,
 * which Mono's SetLastError marshalling hands to Marshal.GetLastWin32Error). The lock lasts until
 * the process ends. The handle returned is INVALID_HANDLE_VALUE: Mono cannot close a handle it
 * did not make, and that value makes the WaitHandle's disposal leave it alone. Because no handle
 * comes back here, a name this process already holds is released and locked anew when asked for
 * again, as Windows does once the earlier handle is closed.
 */
#include <errno.h>
#include <fcntl.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/file.h>
#include <unistd.h>

#define ERROR_FILE_NOT_FOUND 2
#define ERROR_ALREADY_EXISTS 183
#define INVALID_HANDLE_VALUE ((intptr_t)-1)
#define MAX_HELD 16

static struct { char path[512]; int fd; } held[MAX_HELD];
static int held_count;

static void lock_path(const char *name, char *path, size_t size)
{
	const char *dir = getenv("TMPDIR");
	size_t n;
	snprintf(path, size, "%s/kernel32stub-mutex-", dir && *dir ? dir : "/tmp");
	n = strlen(path);
	for (; *name && n + 6 < size; name++)
		path[n++] = (*name == '/' || *name == '\\') ? '_' : *name;
	strcpy(path + n, ".lock");
}

/* Locks the file; returns its descriptor, or -1 with errno EWOULDBLOCK when another holds it. */
static int take(const char *path)
{
	int fd = open(path, O_RDONLY | O_CREAT, 0666);
	if (fd < 0)
		return -1;
	if (flock(fd, LOCK_EX | LOCK_NB) != 0) {
		int e = errno;
		close(fd);
		errno = e;
		return -1;
	}
	return fd;
}

intptr_t CreateMutex(void *attributes, int initialOwner, const char *name)
{
	char path[512];
	int i, fd;

	lock_path(name ? name : "", path, sizeof path);
	for (i = 0; i < held_count; i++) {
		if (strcmp(held[i].path, path) == 0) {
			close(held[i].fd);
			held[i] = held[--held_count];
			break;
		}
	}
	fd = take(path);
	if (fd < 0) {
		if (errno != EWOULDBLOCK)
			return 0;
		errno = ERROR_ALREADY_EXISTS;
		return INVALID_HANDLE_VALUE;
	}
	if (held_count < MAX_HELD) {
		strcpy(held[held_count].path, path);
		held[held_count++].fd = fd;
	}
	errno = 0;
	return INVALID_HANDLE_VALUE;
}

intptr_t OpenMutex(unsigned int desiredAccess, int inheritHandle, const char *name)
{
	char path[512];
	int fd;

	lock_path(name ? name : "", path, sizeof path);
	fd = take(path);
	if (fd < 0 && errno == EWOULDBLOCK) {
		errno = 0;
		return INVALID_HANDLE_VALUE;
	}
	if (fd >= 0)
		close(fd);
	errno = ERROR_FILE_NOT_FOUND;
	return 0;
}
