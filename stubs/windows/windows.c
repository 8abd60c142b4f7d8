/*
 * Stand-in for the parts of the Windows host that Mono lacks, loaded with LD_PRELOAD into mono
 * and what it starts:
 *  - the C: drive: a path holding "C:\" (Mono puts the working directory before it) or starting
 *    with "/windows/" (Mono's own rewrite of "C:\Windows\...") maps into the folder named by
 *    WINDOWS_C, backslashes as slashes, runs of slashes as one, lower-cased as Windows matches
 *    names without regard to case;
 *  - a .exe on that drive is executable, as on Windows;
 *  - a process is named after its .exe: readlink of /proc/N/exe answers, for a mono process, with
 *    the first argument on its command line that ends in ".exe";
 *  - user32's ReleaseCapture and SendMessage (Form1_MouseDown), mapped to this library by a dllmap;
 *    no window manager runs under Xvfb, so SendMessage's WM_NCLBUTTONDOWN with HTCAPTION makes the
 *    move itself, as Windows' move loop does: the top-level window follows the pointer until the
 *    left button is let go.
 */
#define _GNU_SOURCE
#include <ctype.h>
#include <dirent.h>
#include <dlfcn.h>
#include <fcntl.h>
#include <limits.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>
#include <time.h>
#include <unistd.h>
#include <X11/Xlib.h>

#define REAL(name) static __typeof__(name) *real; if (!real) real = dlsym(RTLD_NEXT, #name)

/* the path on this machine for a Windows path on the C: drive, or the path itself */
static const char *map(const char *path, char *buf)
{
	const char *root = getenv("WINDOWS_C"), *rest = NULL, *p;
	size_t n;

	if (!path || !root)
		return path;
	for (p = path; *p && !rest; p++)
		if ((p[0] == 'C' || p[0] == 'c') && p[1] == ':' && p[2] == '\\')
			rest = p + 2;
	if (!rest && strncasecmp(path, "/windows/", 9) == 0)
		rest = path;
	if (!rest)
		return path;
	n = snprintf(buf, PATH_MAX, "%s", root);
	for (p = rest; *p && n < PATH_MAX - 1; p++) {
		char c = *p == '\\' ? '/' : tolower((unsigned char)*p);
		if (c == '/' && n > 0 && buf[n - 1] == '/')
			continue;
		buf[n++] = c;
	}
	buf[n] = 0;
	return buf;
}

static int is_exe(const char *path)
{
	size_t n = strlen(path);
	return n > 4 && strcasecmp(path + n - 4, ".exe") == 0;
}

int open(const char *path, int flags, ...)
{
	char buf[PATH_MAX];
	mode_t mode = 0;
	va_list ap;
	REAL(open);
	va_start(ap, flags);
	if ((flags & O_CREAT) || (flags & O_TMPFILE) == O_TMPFILE)
		mode = va_arg(ap, mode_t);
	va_end(ap);
	return real(map(path, buf), flags, mode);
}

int open64(const char *path, int flags, ...) __attribute__((alias("open")));

int stat(const char *path, struct stat *st)
{
	char buf[PATH_MAX];
	REAL(stat);
	return real(map(path, buf), st);
}

int lstat(const char *path, struct stat *st)
{
	char buf[PATH_MAX];
	REAL(lstat);
	return real(map(path, buf), st);
}

int access(const char *path, int mode)
{
	char buf[PATH_MAX];
	const char *mapped = map(path, buf);
	REAL(access);
	if (mapped != path && (mode & X_OK) && is_exe(mapped))
		return real(mapped, F_OK);
	return real(mapped, mode);
}

int faccessat(int dir, const char *path, int mode, int flags)
{
	char buf[PATH_MAX];
	const char *mapped = map(path, buf);
	REAL(faccessat);
	if (mapped != path && (mode & X_OK) && is_exe(mapped))
		return real(dir, mapped, F_OK, flags);
	return real(dir, mapped, mode, flags);
}

int mkdir(const char *path, mode_t mode)
{
	char buf[PATH_MAX];
	REAL(mkdir);
	return real(map(path, buf), mode);
}

int rmdir(const char *path)
{
	char buf[PATH_MAX];
	REAL(rmdir);
	return real(map(path, buf));
}

int unlink(const char *path)
{
	char buf[PATH_MAX];
	REAL(unlink);
	return real(map(path, buf));
}

int remove(const char *path)
{
	char buf[PATH_MAX];
	REAL(remove);
	return real(map(path, buf));
}

int rename(const char *from, const char *to)
{
	char buf1[PATH_MAX], buf2[PATH_MAX];
	REAL(rename);
	return real(map(from, buf1), map(to, buf2));
}

DIR *opendir(const char *path)
{
	char buf[PATH_MAX];
	REAL(opendir);
	return real(map(path, buf));
}

int chmod(const char *path, mode_t mode)
{
	char buf[PATH_MAX];
	REAL(chmod);
	return real(map(path, buf), mode);
}

int execve(const char *path, char *const argv[], char *const envp[])
{
	char buf[PATH_MAX];
	const char *mapped = map(path, buf);
	struct stat st;
	REAL(execve);
	if (mapped != path && is_exe(mapped) && stat(mapped, &st) == 0)
		chmod(mapped, st.st_mode | S_IXUSR | S_IXGRP | S_IXOTH);
	return real(mapped, argv, envp);
}

ssize_t readlink(const char *path, char *out, size_t size)
{
	char buf[PATH_MAX], cmdline[8192], tail;
	const char *base, *arg;
	ssize_t n, len;
	int pid, fd;
	REAL(readlink);

	n = real(map(path, buf), out, size);
	if (n <= 0 || sscanf(path, "/proc/%d/exe%c", &pid, &tail) != 1)
		return n;
	base = memrchr(out, '/', n);
	base = base ? base + 1 : out;
	if (out + n - base < 4 || strncmp(base, "mono", 4) != 0)
		return n;
	snprintf(buf, sizeof buf, "/proc/%d/cmdline", pid);
	if ((fd = open(buf, O_RDONLY)) < 0)
		return n;
	len = read(fd, cmdline, sizeof cmdline - 1);
	close(fd);
	if (len <= 0)
		return n;
	cmdline[len] = 0;
	for (arg = cmdline; arg < cmdline + len; arg += strlen(arg) + 1) {
		if (is_exe(arg)) {
			size_t k = strlen(arg) < size ? strlen(arg) : size;
			memcpy(out, arg, k);
			return k;
		}
	}
	return n;
}

int ReleaseCapture(void)
{
	return 1;
}

int SendMessage(int hwnd, int msg, int wparam, int lparam)
{
	Display *display;
	Window window = (Window)(unsigned int)hwnd, root, parent, child, *children;
	XWindowAttributes at;
	int x0, y0, x, y, wx, wy;
	unsigned int n, mask;
	struct timespec pause = { 0, 10000000 };

	if (msg != 0xA1 || wparam != 2 || !(display = XOpenDisplay(NULL)))
		return 0;
	/* up to the top-level window, the child of the root */
	while (XQueryTree(display, window, &root, &parent, &children, &n)) {
		if (children)
			XFree(children);
		if (parent == root)
			break;
		window = parent;
	}
	XGetWindowAttributes(display, window, &at);
	XQueryPointer(display, root, &root, &child, &x0, &y0, &wx, &wy, &mask);
	while (XQueryPointer(display, root, &root, &child, &x, &y, &wx, &wy, &mask) && (mask & Button1Mask)) {
		XMoveWindow(display, window, at.x + x - x0, at.y + y - y0);
		XFlush(display);
		nanosleep(&pause, NULL);
	}
	XCloseDisplay(display);
	return 0;
}
