/* Stand-in for the WCH CH341 USB-I2C bridge driver (ch341dll.DLL): the four functions that
   I2C/I2CCH341.cs imports, with a simulated bus behind them. On the bus sit two TI ADS1015 ADCs
   (7-bit addresses 0x49, 0x4A) and up to four Microchip MCP4725 DACs (0x60..0x63). The DACs are
   looped back: 0x60 and 0x62 (bytes C0/C4) drive AIN0 of the first ADC, 0x61 and 0x63 (C2/C6)
   that of the second. Voltages are taken as I2CCH341 scales them: DAC code 0..4095 is -10..+10 V,
   and an ADC count is V * 204.7 * PGA gain (12 bit, left-aligned in the conversion register). */
#include <stdint.h>

static int opened;
static int32_t speedMode;
static double adcIn[2];          /* volts at AIN0 of ADS1015 0x49 and 0x4A */
static int pga[2] = { 2, 2 };    /* config bits 11:9, power-on default: gain 2 */
static const double gain[8] = { 2.0 / 3, 1, 2, 4, 8, 16, 16, 16 };

int64_t CH341OpenDevice(uint32_t index)
{
    if (index != 0) return 0xFFFFFFFF;   /* one chip, index 0 */
    opened = 1;
    return 1;
}

void CH341CloseDevice(uint32_t index) { opened = 0; }

int64_t CH341SetStream(uint32_t index, uint32_t mode)
{
    if (!opened) return 0;
    speedMode = mode;
    return 1;
}

/* wbuf[0] is the address byte; with rlen > 0 the chip reads rlen bytes after a restart. */
int32_t CH341StreamI2C(uint32_t index, uint32_t wlen, uint8_t *wbuf, uint32_t rlen, uint8_t *rbuf)
{
    if (!opened || wlen == 0) return 0;
    int a = wbuf[0] >> 1;
    if (a == 0x49 || a == 0x4A) {
        int n = a - 0x49;
        if (wlen >= 4 && wbuf[1] == 0x01) pga[n] = (wbuf[2] >> 1) & 7;   /* config register */
        if (rlen == 2) {                                                 /* conversion result */
            double c = adcIn[n] * 204.7 * gain[pga[n]];
            int cnt = (int)(c < 0 ? c - 0.5 : c + 0.5);
            if (cnt > 2047) cnt = 2047;
            if (cnt < -2048) cnt = -2048;
            uint16_t r = (uint16_t)(cnt * 16);
            rbuf[0] = r >> 8;
            rbuf[1] = r & 0xF0;
        }
        return 1;
    }
    if (a >= 0x60 && a <= 0x63 && wlen == 3) {   /* fast write: PD bits, D11..D8, D7..D0 */
        int code = ((wbuf[1] & 0x0F) << 8) | wbuf[2];
        adcIn[a & 1] = code / 4095.0 * 20.0 - 10.0;
        return 1;
    }
    return 0;   /* no acknowledge */
}
