/* Stand-in for the product's MILPerf.dll, which is not here: only the three functions with which
   the performance viewer (077) reads a counter file. The file read here is plain ASCII text: its
   first line is the category name, each further line the name of a default counter. Strings
   cross as UTF-16, as the callers declare them (CharSet.Unicode). */
#include <stdio.h>
#include <string.h>
#include <stdint.h>

/* Reads line number 'wanted' (0 = category) of the file into out as UTF-16, at most size chars
   with the ending null; returns the number of lines when wanted is -1. */
static int ReadLine(const uint16_t *fileName, int wanted, uint16_t *out, int size)
{
    char path[4096], line[1024];
    int n = 0, count = 0;
    FILE *file;
    while (fileName[n] && n < (int)sizeof(path) - 1) { path[n] = (char)fileName[n]; n++; }
    path[n] = 0;
    if (!(file = fopen(path, "r")))
        return 0;
    while (fgets(line, sizeof(line), file))
    {
        line[strcspn(line, "\r\n")] = 0;
        if (count++ == wanted)
        {
            for (n = 0; line[n] && n < size - 1; n++)
                out[n] = (unsigned char)line[n];
            out[n] = 0;
            break;
        }
    }
    fclose(file);
    return count;
}

int GetCategoryName(const uint16_t *fileName, uint16_t *categoryName, int categoryNameSize)
{
    categoryName[0] = 0;
    return ReadLine(fileName, 0, categoryName, categoryNameSize) > 0;
}

int GetDefaultCounterCounts(const uint16_t *fileName, int *counterCount)
{
    int lines = ReadLine(fileName, -1, NULL, 0);
    *counterCount = lines > 0 ? lines - 1 : 0;
    return 1;
}

int GetDefaultCounters(const uint16_t *fileName, uint16_t *counterNames, int counterNb, int counterNameSize)
{
    for (int i = 0; i < counterNb; i++)
        ReadLine(fileName, i + 1, counterNames + i * counterNameSize, counterNameSize);
    return 1;
}
