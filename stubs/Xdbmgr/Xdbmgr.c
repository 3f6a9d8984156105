/*
 * Stand-in for Xdbmgr, the vendor's native licence library, which cannot be had here. It exports
 * the two entry points that AUIInfo calls, with the same signatures (cdecl, UTF-16 strings).
 * Like any stand-in for a licence check it always refuses: every product code is not licensed,
 * at level 0, with 0 days left. A real deployment puts the vendor's library beside the program.
 */
#include <stdint.h>
#include <stddef.h>


/*
 * Returns the packed licence result for a product code: status in the top four bits, level in
 * the rest. Always 0, that is status NotLicensed and level 0.
 */
int CheckLicense(const uint16_t *pProdCode, const uint16_t *pProdName, int show)
{
    (void)pProdCode;
    (void)pProdName;
    (void)show;
    return 0;
}


/*
 * Writes the days left, always 0, into the caller's buffer as digits right-aligned and padded
 * with spaces to iBufferSize characters, with no terminator past the buffer.
 */
void GetTimeLeft(const uint16_t *pProdCode, uint16_t *pTimeLeftOut, int iBufferSize)
{
    int i;

    (void)pProdCode;
    if (NULL == pTimeLeftOut || iBufferSize < 1)
    {
        return;
    }

    for (i = 0; i < iBufferSize - 1; i++)
    {
        pTimeLeftOut[i] = ' ';
    }
    pTimeLeftOut[iBufferSize - 1] = '0';
}
