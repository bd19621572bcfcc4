/*
 * Stand-in for Windows' advapi32.dll LookupAccountSid, which Linux lacks. It maps a SID whose last
 * part is the uid of a local account to that account's name (and the host name as its domain),
 * with Windows' ERROR_INSUFFICIENT_BUFFER (122) in errno when a buffer is too small.
 */
#include <errno.h>
#include <pwd.h>
#include <string.h>
#include <unistd.h>

#define ERROR_INSUFFICIENT_BUFFER 122
#define ERROR_NONE_MAPPED 1332
#define SID_TYPE_USER 1

int LookupAccountSid(const char *system_name, const unsigned char *sid, char *name, unsigned int *name_size,
                     char *domain, unsigned int *domain_size, int *use)
{
    (void)system_name;
    int parts = sid[1];
    const unsigned char *last = sid + 8 + 4 * (parts - 1);
    unsigned int uid = last[0] | last[1] << 8 | last[2] << 16 | (unsigned int)last[3] << 24;
    struct passwd *account = parts > 0 ? getpwuid(uid) : NULL;
    if (account == NULL)
    {
        errno = ERROR_NONE_MAPPED;
        return 0;
    }
    char host[256] = "";
    gethostname(host, sizeof host - 1);
    if (strlen(account->pw_name) >= *name_size || strlen(host) >= *domain_size)
    {
        *name_size = strlen(account->pw_name) + 1;
        *domain_size = strlen(host) + 1;
        errno = ERROR_INSUFFICIENT_BUFFER;
        return 0;
    }
    strcpy(name, account->pw_name);
    strcpy(domain, host);
    *name_size = strlen(name);
    *domain_size = strlen(domain);
    *use = SID_TYPE_USER;
    return 1;
}
