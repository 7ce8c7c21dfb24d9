/*
 * Stand-in for the Windows kernel32.dll, built as libkernel32.so for Mono on Linux.
 * Only the calls this project makes: GetUserDefaultLocaleName and GetACP (Languages) and
 * WritePrivateProfileString (IniFileConfigurator).
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdint.h>
#include <ctype.h>

/* The locale of a category: the first of LC_ALL, the category's variable and LANG that is set. */
static const char *getLocale(const char *category)
{
	const char *vars[] = { "LC_ALL", category, "LANG" };
	for (int i = 0; i < 3; i++) {
		const char *value = getenv(vars[i]);
		if (value && *value)
			return value;
	}
	return NULL;
}

/* The user's locale from LC_ALL, LC_MESSAGES or LANG: "ru_RU.UTF-8" gives "ru-RU".
   Returns the characters written with the terminating zero, or 0 when none is set. */
int GetUserDefaultLocaleName(uint16_t *name, int length)
{
	const char *locale = getLocale("LC_MESSAGES");
	if (!locale)
		return 0;
	int n = 0;
	for (; locale[n] && locale[n] != '.' && locale[n] != '@'; n++) {
		if (n + 1 >= length)
			return 0;
		name[n] = locale[n] == '_' ? '-' : (uint16_t)locale[n];
	}
	name[n] = 0;
	return n + 1;
}

/* The ANSI code page of the character set named after the '.' of LC_ALL, LC_CTYPE or LANG (the
   first that is set): UTF-8 or utf8 gives 65001, CP<n> or windows-<n> gives n, any other 20127. */
int GetACP(void)
{
	const char *locale = getLocale("LC_CTYPE");
	const char *dot = locale ? strchr(locale, '.') : NULL;
	if (!dot)
		return 20127;
	char charset[32];
	snprintf(charset, sizeof charset, "%.*s", (int)strcspn(dot + 1, "@"), dot + 1);
	if (strcasecmp(charset, "UTF-8") == 0 || strcasecmp(charset, "utf8") == 0)
		return 65001;
	const char *number = strncasecmp(charset, "CP", 2) == 0 ? charset + 2
		: strncasecmp(charset, "windows-", 8) == 0 ? charset + 8 : NULL;
	char *end = NULL;
	long page = number && isdigit((unsigned char)*number) ? strtol(number, &end, 10) : 0;
	return end && *end == 0 ? (int)page : 20127;
}

static char *trim(char *s)
{
	while (*s == ' ' || *s == '\t')
		s++;
	char *end = s + strlen(s);
	while (end > s && (end[-1] == ' ' || end[-1] == '\t' || end[-1] == '\r' || end[-1] == '\n'))
		*--end = 0;
	return s;
}

/* Sets key=value in [section] of an INI file: the key is replaced, or added at the end of its
   section; a missing section or file is created. A backslash in the path is a separator. */
int WritePrivateProfileString(const char *section, const char *key, const char *value, const char *fileName)
{
	char *path = strdup(fileName);
	for (char *p = path; *p; p++)
		if (*p == '\\')
			*p = '/';

	char *text = NULL;
	size_t size = 0;
	FILE *f = fopen(path, "rb");
	if (f) {
		fseek(f, 0, SEEK_END);
		size = (size_t)ftell(f);
		fseek(f, 0, SEEK_SET);
		text = malloc(size + 1);
		size = fread(text, 1, size, f);
		fclose(f);
	} else
		text = malloc(1);
	text[size] = 0;

	char *out = malloc(size + strlen(section) + strlen(key) + strlen(value) + 16);
	size_t len = 0;
	int inSection = 0, sectionSeen = 0, written = 0;
	char *line = text;
	while (*line) {
		char *next = strchr(line, '\n');
		size_t lineLength = next ? (size_t)(next - line) + 1 : strlen(line);
		char *copy = strndup(line, lineLength);
		char *t = trim(copy);
		if (*t == '[') {
			if (inSection && !written) {
				len += sprintf(out + len, "%s=%s\n", key, value);
				written = 1;
			}
			char *close = strchr(t, ']');
			inSection = close && (size_t)(close - t - 1) == strlen(section) && strncasecmp(t + 1, section, strlen(section)) == 0;
			sectionSeen |= inSection;
		} else if (inSection && !written) {
			char *equals = strchr(t, '=');
			if (equals) {
				*equals = 0;
				if (strcasecmp(trim(t), key) == 0) {
					len += sprintf(out + len, "%s=%s\n", key, value);
					written = 1;
					free(copy);
					line += lineLength;
					continue;
				}
			}
		}
		free(copy);
		memcpy(out + len, line, lineLength);
		len += lineLength;
		line += lineLength;
	}
	if (!written) {
		if (len > 0 && out[len - 1] != '\n')
			out[len++] = '\n';
		if (!sectionSeen)
			len += sprintf(out + len, "[%s]\n", section);
		len += sprintf(out + len, "%s=%s\n", key, value);
	}

	f = fopen(path, "wb");
	if (f) {
		fwrite(out, 1, len, f);
		fclose(f);
	}
	free(out);
	free(text);
	free(path);
	return f != NULL;
}
