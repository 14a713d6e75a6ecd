/* Stand-in for kernel32's INI calls. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static int is(const char *s, const char *name, char end)
{
	size_t n = strlen(name);
	return !strncasecmp(s, name, n) && s[n] == end;
}

static FILE *open_ini(const char *file, const char *mode)
{
	char p[strlen(file) + 1], *c = strcpy(p, file);
	while ((c = strchr(c, '\\'))) *c = '/';
	return fopen(p, mode);
}

int WritePrivateProfileString(const char *section, const char *key, const char *val, const char *file)
{
	char *b = calloc(1, 1), *l, *e;
	size_t n = 1;
	int in = 0, done = 0, old;
	FILE *f = open_ini(file, "r");
	if (f) getdelim(&b, &n, 0, f), fclose(f);
	if (!(f = open_ini(file, "w"))) return free(b), 0;
	for (l = b; *l; l = e + !!*e) {
		e = l + strcspn(l, "\n");
		old = in && is(l, key, '=');
		if (!done && in && (old || *l == '[')) done = fprintf(f, "%s=%s\n", key, val);
		if (*l == '[') in = is(l + 1, section, ']');
		if (!old) fprintf(f, "%.*s\n", (int)(e - l), l);
	}
	if (!done && !in) fprintf(f, "[%s]\n", section);
	if (!done) fprintf(f, "%s=%s\n", key, val);
	free(b);
	return !fclose(f);
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size, const char *file)
{
	char l[4096];
	int in = 0;
	FILE *f = open_ini(file, "r");
	snprintf(ret, size, "%s", def);
	while (f && fgets(l, sizeof l, f)) {
		l[strcspn(l, "\r\n")] = 0;
		if (*l == '[') in = is(l + 1, section, ']');
		else if (in && is(l, key, '=')) snprintf(ret, size, "%s", l + strlen(key) + 1);
	}
	if (f) fclose(f);
	return strlen(ret);
}
