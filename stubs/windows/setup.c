/*
 * Stand-in for a vendor's driver package: the catalogues link one under each package file name,
 * and the programs start it after the download. It runs about five seconds, long enough for
 * Smartupdate's checkin timer (every 2 s) to see it by name, and exits 0.
 */
#include <stdio.h>
#include <unistd.h>

int main(int argc, char **argv)
{
	fprintf(stderr, "%s: installing\n", argv[0]);
	sleep(5);
	fprintf(stderr, "%s: done\n", argv[0]);
	return 0;
}
