/*
 * Stand-in for the FTDI SPI library (ftcspi.dll) and the MAXQ622 USB board's library
 * (USBConverterDLL.dll): only the functions the program calls, built from this one file as
 * libftcspi.so and libUSBConverterDLL.so. Both lead to one 78M6610-style SPI chip: a memory of
 * 24-bit word registers and paged registers that keeps what is written. Register frames are
 * [B0 B1 (D2 D1 D0)] with the word address in B0 bits 3-2 and B1 bits 7-2, B1 bit 1 for a write and
 * B0 bits 7-4 for a burst count; paged frames are [03 page A<<2 (data)], 3 data bytes for pages
 * C0-CB and 2 otherwise. SPICHIP_VALUES names a file of initial registers ('<word> <hex value>' a
 * line, or 'P<page> <word> <hex value>'); SPICHIP_DEVICES sets how many FTDI devices are reported
 * (default 1). With 0 no device and no MAXQ622 board is there: opening fails, and so does every
 * call on a handle or board index that was not opened.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static uint32_t regs[256];
static uint32_t paged[256][64];
static int loaded;
static int connected;
static uint32_t opened; /* bit n: FTDI device n is open; its handle is 0x100 + n */

static uint32_t device_count(void)
{
    const char *devices = getenv("SPICHIP_DEVICES");
    return devices ? (uint32_t)atoi(devices) : 1;
}

static int is_open(void *handle)
{
    uintptr_t index = (uintptr_t)handle - 0x100;
    return index < 32 && (opened >> index & 1);
}

static void chip_load(void)
{
    char line[128];
    const char *path = getenv("SPICHIP_VALUES");
    FILE *file = path ? fopen(path, "r") : NULL;
    loaded = 1;
    if (!file)
        return;
    while (fgets(line, sizeof line, file)) {
        unsigned page, word, value;
        if (sscanf(line, "P%x %u %x", &page, &word, &value) == 3)
            paged[page & 0xFF][word & 0x3F] = value;
        else if (sscanf(line, "%u %x", &word, &value) == 2)
            regs[word & 0xFF] = value & 0xFFFFFF;
    }
    fclose(file);
}

/* One chip-select assertion: the bytes sent, and the data the chip clocks out after the header,
 * which is written to data (at most size bytes). Returns the header length. */
static int chip_frame(const uint8_t *out, int n_out, uint8_t *data, int size)
{
    if (!loaded)
        chip_load();
    if (n_out >= 2 && (out[0] & 0x03) == 0x01) {
        int word = (((out[0] >> 2) & 3) << 6) | (out[1] >> 2);
        if (out[1] & 2) {
            if (n_out >= 5)
                regs[word] = ((uint32_t)out[2] << 16) | (out[3] << 8) | out[4];
        } else {
            for (int i = 0; i < size; i++)
                data[i] = (uint8_t)(regs[(word + i / 3) & 0xFF] >> (8 * (2 - i % 3)));
        }
        return 2;
    }
    if (n_out >= 3 && out[0] == 0x03) {
        int page = out[1], word = out[2] >> 2, width = (page & 0x80) ? 3 : 2;
        if (out[2] & 2) {
            uint32_t value = 0;
            for (int i = 0; i < width && 3 + i < n_out; i++)
                value = (value << 8) | out[3 + i];
            paged[page][word] = value;
        } else {
            for (int i = 0; i < size && i < width; i++)
                data[i] = (uint8_t)(paged[page][word] >> (8 * (width - 1 - i)));
        }
        return 3;
    }
    return n_out;
}

/* ---- ftcspi.dll: FTDI FT2232D SPI. Every BOOL is a 4-byte int. ---- */

typedef struct { int clock, data_out, chip_select; uint32_t chip_select_pin; } FTC_INIT_CONDITION;

uint32_t SPI_GetDllVersion(uint8_t *version, uint32_t size)
{
    snprintf((char *)version, size, "stand-in 1.0");
    return 0;
}

uint32_t SPI_GetErrorCodeString(const char *language, uint32_t status, uint8_t *message, uint32_t size)
{
    snprintf((char *)message, size, "stand-in status %u", status);
    return 0;
}

uint32_t SPI_GetNumDevices(uint32_t *count)
{
    *count = device_count();
    return 0;
}

uint32_t SPI_GetDeviceNameLocID(uint32_t index, uint8_t *name, uint32_t size, uint32_t *location)
{
    if (index >= device_count())
        return 22; /* FTC_INVALID_DEVICE_NAME_INDEX */
    snprintf((char *)name, size, "Stand-in SPI %c", 'A' + index);
    *location = 0x100 + index;
    return 0;
}

uint32_t SPI_OpenEx(const char *name, uint32_t location, void **handle)
{
    uint32_t index = location - 0x100;
    *handle = NULL;
    if (index >= device_count() || index >= 32)
        return 2; /* FTC_DEVICE_NOT_FOUND */
    opened |= 1u << index;
    *handle = (void *)(uintptr_t)location;
    return 0;
}

/* A handle that was not opened gets FTC_INVALID_HANDLE (1). */
uint32_t SPI_Close(void *handle)
{
    if (!is_open(handle))
        return 1;
    opened &= ~(1u << ((uintptr_t)handle - 0x100));
    return 0;
}

uint32_t SPI_InitDevice(void *handle, uint32_t divisor) { return is_open(handle) ? 0 : 1; }
uint32_t SPI_SetGPIOs(void *handle, void *chip_selects, void *pins) { return is_open(handle) ? 0 : 1; }

uint32_t SPI_Read(void *handle, FTC_INIT_CONDITION *start, int msb, int pos, uint32_t control_bits,
                  uint8_t *control, uint32_t control_bytes, int in_msb, int in_pos, uint32_t data_bits,
                  uint8_t *data, uint32_t *returned, void *high_pins)
{
    if (!is_open(handle))
        return 1;
    chip_frame(control, control_bits / 8, data, data_bits / 8);
    *returned = data_bits / 8;
    return 0;
}

uint32_t SPI_Write(void *handle, FTC_INIT_CONDITION *start, int msb, int pos, uint32_t control_bits,
                   uint8_t *control, uint32_t control_bytes, int write_data, uint32_t data_bits,
                   uint8_t *data, uint32_t data_bytes, void *wait, void *high_pins)
{
    uint8_t none[1];
    if (!is_open(handle))
        return 1;
    chip_frame(control, control_bits / 8, none, 0);
    return 0;
}

/* ---- USBConverterDLL.dll: the MAXQ622 board, full duplex: MISO carries the chip's data from
 * the byte after the header on. Connect answers board number 1 (index 0), or -1 with no board;
 * a call on any other index, or before Connect, gets -3. ---- */

#define BOARD_OPEN(index) (connected && (index) == 0)

intptr_t TargetBoardConnect(void)
{
    connected = device_count() > 0;
    return connected ? 1 : -1;
}

int TargetBoardDisconnect(void) { connected = 0; return 0; }
int TargetBoardDeviceID(int index, intptr_t *id) { *id = 0x622; return BOARD_OPEN(index) ? 0 : -3; }
int TargetBoardSPISetSCLKFrequency(int index, intptr_t spi, intptr_t *frequency) { return BOARD_OPEN(index) ? 0 : -3; }
int TargetBoardSPISetMode(int index, intptr_t spi, int mode) { return BOARD_OPEN(index) ? 0 : -3; }

int TargetBoardDeviceFirmwareVersion(int index, uint8_t *major, uint8_t *minor, uint8_t *date, uint8_t *product)
{
    if (!BOARD_OPEN(index))
        return -3;
    *major = 1;
    *minor = 0;
    strcpy((char *)date, "stand-in");
    strcpy((char *)product, "MAXQ622 stand-in");
    return 0;
}

int TargetBoardSPITransfer(int index, int spi, uint32_t cs_pins, uint16_t count, const uint8_t *out, uint8_t *in)
{
    uint8_t data[256] = {0};
    if (!BOARD_OPEN(index))
        return -3;
    int header = chip_frame(out, count, data, sizeof data);
    memset(in, 0, count);
    for (int i = header; i < count; i++)
        in[i] = data[i - header];
    return 0;
}
