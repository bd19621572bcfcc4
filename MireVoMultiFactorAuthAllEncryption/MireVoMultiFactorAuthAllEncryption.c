/*
 * MireVoMultiFactorAuthAllEncryption: the unlock-key store of the offline unlock.
 *
 * GENERATE_NEW_UNLOCK_KEY makes a new random 64-character key and remembers it;
 * STORE_USER_UNLOCK_KEY_IN_SECURE_LOCATION stores, for the current user,
 * "HALF&HALF+KEY&MM-dd-yyyy-HH-mm-ss" (HALF: 64 new random characters, KEY: the last generated
 * key, then the time of storing); the READ functions return that text, or empty text where none is
 * stored. The secure location is one file per user, readable only by its owner, in the folder that
 * the MIREVO_SECURE_LOCATION setting names (default /var/tmp/MireVoSecureLocation).
 */
#include <fcntl.h>
#include <pwd.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/random.h>
#include <sys/stat.h>
#include <time.h>
#include <unistd.h>

#define KEY_LENGTH 64

static char last_key[KEY_LENGTH + 1];

static void random_text(char *text)
{
    static const char characters[] = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
    unsigned char bytes[KEY_LENGTH];
    if (getrandom(bytes, sizeof bytes, 0) != (ssize_t)sizeof bytes)
        abort();
    for (int i = 0; i < KEY_LENGTH; i++)
        text[i] = characters[bytes[i] % (sizeof characters - 1)];
    text[KEY_LENGTH] = '\0';
}

static const char *secure_location(void)
{
    const char *folder = getenv("MIREVO_SECURE_LOCATION");
    return folder != NULL && *folder != '\0' ? folder : "/var/tmp/MireVoSecureLocation";
}

/* The file of a user; a user given as DOMAIN\name is looked up by name. */
static void key_file(const char *user, char *path, size_t size)
{
    const char *name = strrchr(user, '\\');
    snprintf(path, size, "%s/%s.key", secure_location(), name != NULL ? name + 1 : user);
}

static const char *current_user(void)
{
    struct passwd *account = getpwuid(geteuid());
    return account != NULL ? account->pw_name : "";
}

/* The returned text is freed by the caller's marshaller. */
static char *read_key(const char *user)
{
    char path[4096];
    char text[512] = "";
    key_file(user, path, sizeof path);
    FILE *file = fopen(path, "r");
    if (file != NULL)
    {
        text[fread(text, 1, sizeof text - 1, file)] = '\0';
        fclose(file);
    }
    return strdup(text);
}

char *GENERATE_NEW_UNLOCK_KEY(void)
{
    random_text(last_key);
    return strdup(last_key);
}

int STORE_USER_UNLOCK_KEY_IN_SECURE_LOCATION(void)
{
    char half[KEY_LENGTH + 1], created[32], path[4096];
    if (last_key[0] == '\0')
        return 0;
    random_text(half);
    time_t now = time(NULL);
    strftime(created, sizeof created, "%m-%d-%Y-%H-%M-%S", localtime(&now));
    if (mkdir(secure_location(), 0700) == 0)
        chmod(secure_location(), 01777);
    key_file(current_user(), path, sizeof path);
    int file = open(path, O_WRONLY | O_CREAT | O_TRUNC, 0600);
    if (file < 0)
        return 0;
    int written = fchmod(file, 0600) == 0 && dprintf(file, "%s&%s%s&%s", half, half, last_key, created) > 0;
    return close(file) == 0 && written;
}

char *READ_UNLOCK_KEY_FROM_SECURE_LOCATION(void)
{
    return read_key(current_user());
}

char *READ_USER_UNLOCK_KEY_FROM_SECURE_LOCATION(const char *user)
{
    return read_key(user != NULL ? user : "");
}
