/* Stand-in for kernel32's GetDiskFreeSpaceEx under Mono: the dllmap in the program's
   App.config sends the call here. It reports the free and total bytes of the file system
   that holds the given path (statvfs), as Windows does for a drive. */
#include <sys/statvfs.h>

int GetDiskFreeSpaceEx(const char *path, unsigned long long *freeToCaller,
	unsigned long long *total, unsigned long long *totalFree)
{
	struct statvfs s;
	if (statvfs(path, &s) != 0)
		return 0;
	*freeToCaller = (unsigned long long)s.f_bavail * s.f_frsize;
	*total = (unsigned long long)s.f_blocks * s.f_frsize;
	*totalFree = (unsigned long long)s.f_bfree * s.f_frsize;
	return 1;
}
