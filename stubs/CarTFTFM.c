/* Stand-in for the FM tuner module's driver (CarTFTFM.dll), which drives a device and can't be had
   here. It simulates a tuner: the stations on the air are read by HWInit from the text file named by
   the environment variable FM_STATIONS, one a line: frequency in kHz;PI code in hex;name;radio text.
   Only the functions that Form1 calls are exported. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define FM_TUNE 1
#define FM_GETVOLUME 8
#define FM_SETVOLUMEBYVALUE 16
#define FM_RDS 2048
#define FM_SCANSTATION 4096

typedef struct { int freq; int pi; char name[9]; char text[250]; } Station;
typedef struct { short year, month, day, dayOfWeek, hour, minute, second; } RdsTime;

static Station stations[64];
static int count, initialised, volume, tuned;

int HWInit(void)
{
    const char *path = getenv("FM_STATIONS");
    FILE *file = path ? fopen(path, "r") : NULL;
    char line[512];
    count = 0;
    if (file) {
        while (count < 64 && fgets(line, sizeof line, file)) {
            Station *s = &stations[count];
            s->text[0] = 0;
            line[strcspn(line, "\r\n")] = 0;
            if (sscanf(line, "%d;%x;%8[^;];%249[^\n]", &s->freq, &s->pi, s->name, s->text) >= 3)
                count++;
        }
        fclose(file);
    }
    initialised = count > 0;
    volume = 8;
    tuned = 87500;
    return initialised;
}

int HWDeInit(void)
{
    int was = initialised;
    initialised = 0;
    return was;
}

char *GetModuleName(void)
{
    /* Mono frees a returned LPStr with free(). */
    return strdup("Simulated FM tuner");
}

int GetModuleInfo(void)
{
    return FM_TUNE | FM_GETVOLUME | FM_SETVOLUMEBYVALUE | FM_RDS | FM_SCANSTATION;
}

short GetVolume(void)
{
    return (short) volume;
}

void SetVolume(short left, short right)
{
    volume = (left + right) / 2;
}

void TuneFreq(int freq)
{
    tuned = freq;
}

int ScanStation(int directionUp, int freqToSearchFrom)
{
    int from = freqToSearchFrom ? freqToSearchFrom : tuned, found = 0, wrap = 0, i;
    for (i = 0; i < count; i++) {
        int f = stations[i].freq;
        if (directionUp ? f > from && (!found || f < found) : f < from && (!found || f > found))
            found = f;
        if (!wrap || (directionUp ? f < wrap : f > wrap))
            wrap = f;
    }
    tuned = found ? found : wrap ? wrap : tuned;
    return tuned;
}

static Station *TunedStation(void)
{
    int i;
    for (i = 0; i < count; i++)
        if (stations[i].freq == tuned)
            return &stations[i];
    return NULL;
}

int GetRdsStation(int *piCode, char *station)
{
    Station *s = TunedStation();
    *piCode = s ? s->pi : 0;
    strcpy(station, s ? s->name : "");
    return s != NULL;
}

int GetRdsText(char *radiotext)
{
    Station *s = TunedStation();
    strcpy(radiotext, s ? s->text : "");
    return s != NULL;
}

int GetRdsTime(RdsTime *rdsTime)
{
    time_t now;
    struct tm *t;
    if (!TunedStation())
        return 0;
    now = time(NULL);
    t = localtime(&now);
    rdsTime->year = (short) (t->tm_year + 1900);
    rdsTime->month = (short) (t->tm_mon + 1);
    rdsTime->day = (short) t->tm_mday;
    rdsTime->dayOfWeek = (short) t->tm_wday;
    rdsTime->hour = (short) t->tm_hour;
    rdsTime->minute = (short) t->tm_min;
    rdsTime->second = (short) t->tm_sec;
    return 1;
}
