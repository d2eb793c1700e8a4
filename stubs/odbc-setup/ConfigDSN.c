/* Stand-in for the SQL Server ODBC driver's setup routine (ConfigDSN), which unixODBC's
 * SQLConfigDataSource (the ODBCCP32.DLL call of CommonClassLibrary's Build_SystemDSN) loads from
 * the driver's "Setup" entry in odbcinst.ini. It writes the DSN and each attribute of the
 * NUL-separated "key=value" list through unixODBC's SQLWriteDSNToIni and
 * SQLWritePrivateProfileString; unixODBC has already chosen system or user odbc.ini from the
 * request. Built by CommonClassLibrary/example (gcc -shared -fPIC ... -lodbcinst). */
#include <string.h>
#include <odbcinst.h>

BOOL INSTAPI ConfigDSN(HWND hwndParent, WORD fRequest, LPCSTR lpszDriver, LPCSTR lpszAttributes)
{
    char dsn[256] = "";
    const char *p;

    if (fRequest != ODBC_ADD_DSN && fRequest != ODBC_CONFIG_DSN)
        return 0;
    for (p = lpszAttributes; p && *p; p += strlen(p) + 1)
        if (strncmp(p, "DSN=", 4) == 0)
            strncpy(dsn, p + 4, sizeof dsn - 1);
    if (!*dsn || !SQLWriteDSNToIni(dsn, lpszDriver))
        return 0;
    for (p = lpszAttributes; *p; p += strlen(p) + 1)
    {
        char key[256];
        const char *eq = strchr(p, '=');
        size_t n = eq ? (size_t)(eq - p) : 0;

        if (!eq || n >= sizeof key || strncmp(p, "DSN=", 4) == 0)
            continue;
        memcpy(key, p, n);
        key[n] = '\0';
        if (!SQLWritePrivateProfileString(dsn, key, eq + 1, "ODBC.INI"))
            return 0;
    }
    return 1;
}
