/* Stand-in for the tax device reader ReadAreaCode.dll. The device is a small text file whose
   path the environment variable TAX_DEVICE_FILE gives (default: taxdevice.txt in the working
   folder): line 1 the tax code, line 2 the machine number, line 3 the area code. When the file
   is absent (the device is unplugged) every buffer is left empty. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static void read_line(char *buf, int wanted)
{
    const char *path = getenv("TAX_DEVICE_FILE");
    FILE *f = fopen(path ? path : "taxdevice.txt", "r");
    char line[256];
    int i;
    buf[0] = 0;
    if (!f)
        return;
    for (i = 0; i <= wanted && fgets(line, sizeof line, f); i++)
    {
        if (i == wanted)
        {
            line[strcspn(line, "\r\n")] = 0;
            strncpy(buf, line, 63);
            buf[63] = 0;
        }
    }
    fclose(f);
}

void GetRealTaxCode(char *szTax, const char *dll) { read_line(szTax, 0); }
void GetKpNo(char *szMachine, const char *dll) { read_line(szMachine, 1); }
void GetAreaCode(char *szAreaCode, const char *dll) { read_line(szAreaCode, 2); }
