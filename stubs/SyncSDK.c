/*
 * Stand-in for SyncSDK.dll and for the label scale it talks to: neither can be had here.
 * The build makes libSyncSDK.so of this file beside SyncSDK_Demo.exe, and Mono loads it wherever
 * Form1 imports "SyncSDK.dll". It holds only the entry points Form1 calls.
 *
 * The scale answers only between SDK_Initialize and SDK_Finalize, and only at a loopback address
 * (127.x.x.x as MakeHostToDWord packs it). Its memory is a folder: $SYNCSDK_DEVICE_DIR, else Device
 * in the working directory. Text data (PLU, Department, Unit, Hotkey, CustomBarcode, Note1-4,
 * SystemOptions) is tab-separated: a header line of field names, then one record a line whose first
 * field is its key. Labels are kept as the bytes sent; the clock as the time it was set to.
 */
#define _GNU_SOURCE
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <time.h>

enum {
    Err_Success = 0, Err_Progress = 1, Err_DataTypeNotSupport = 0x101, Err_CannotOpenInputFile = 0x102,
    Err_CannotCreateOutputFile = 0x106, Err_ParamError = 0x107, Err_CannotConnect = 0x108, Err_DataOutOfRange = 0x10A
};
enum { Action_DownLoad = 0, Action_UpLoad = 1, Action_Delete = 2 };
enum { DataType_PLU = 0, DataType_Note4 = 8, DataType_SystemOptions = 12, DataType_Time = 13,
       DataType_Label = 0x2000, DataType_LabelFile = 0x2002 };

/* Mirrors Form1.TASSDKDeviceInfo field for field. */
typedef struct {
    uint32_t Addr, Port, ProtocolType;
    uint8_t DeviceNo[16];
    uint32_t Version;
    uint8_t LangID, KeyID;
    uint16_t PLUStorage, Note1Storage, Note2Storage, Note3Storage, Note4Storage;
    uint8_t BoardType;
    uint8_t PrintEnableDate[7];
    double PrinterKm;
    uint32_t PrinterPaperCount;
    uint8_t Reserve[192];
} DeviceInfo;

typedef void (*ProgressEvent)(uint32_t code, uint32_t index, uint32_t total, void *user);

typedef struct {
    uint32_t addr, action, type;
    char *file;
    ProgressEvent progress;
    void *user;
    int done;
    pthread_mutex_t lock;
    pthread_cond_t ended;
} Task;

typedef struct {
    char **lines;
    size_t count;
} Lines;

static volatile int initialized;

static int reachable(uint32_t addr)
{
    return initialized && (addr >> 24) == 127;
}

/* Form1 builds Windows paths (dir\PLU.txt). */
static char *unix_path(const char *path)
{
    char *copy = strdup(path ? path : "");
    for (char *c = copy; *c; c++)
        if (*c == '\\')
            *c = '/';
    return copy;
}

static void device_path(char *out, size_t size, const char *format, uint32_t type)
{
    const char *dir = getenv("SYNCSDK_DEVICE_DIR");
    char name[64];
    if (!dir || !*dir)
        dir = "Device";
    mkdir(dir, 0755);
    snprintf(name, sizeof name, format, type);
    snprintf(out, size, "%s/%s", dir, name);
}

/* Reads the non-blank lines of a file; 0 when it can't be opened. */
static int read_lines(const char *path, Lines *text)
{
    FILE *f = fopen(path, "r");
    char *line = NULL;
    size_t capacity = 0;
    ssize_t n;
    text->lines = NULL;
    text->count = 0;
    if (!f)
        return 0;
    while ((n = getline(&line, &capacity, f)) >= 0) {
        while (n > 0 && (line[n - 1] == '\n' || line[n - 1] == '\r'))
            line[--n] = 0;
        if (n == 0)
            continue;
        text->lines = realloc(text->lines, (text->count + 1) * sizeof *text->lines);
        text->lines[text->count++] = strdup(line);
    }
    free(line);
    fclose(f);
    return 1;
}

static void free_lines(Lines *text)
{
    for (size_t i = 0; i < text->count; i++)
        free(text->lines[i]);
    free(text->lines);
}

/* Orders records by their first field: numerically where both keys are numbers, else as text. */
static int key_compare(const char *a, const char *b)
{
    size_t la = strcspn(a, "\t"), lb = strcspn(b, "\t");
    char *ea, *eb;
    unsigned long long na = strtoull(a, &ea, 10), nb = strtoull(b, &eb, 10);
    int c;
    if (la && lb && ea == a + la && eb == b + lb && na != nb)
        return na < nb ? -1 : 1;
    c = strncmp(a, b, la < lb ? la : lb);
    return c ? c : (la > lb) - (la < lb);
}

static int record_compare(const void *a, const void *b)
{
    return key_compare(*(char *const *)a, *(char *const *)b);
}

/* Index of the record (from line 1 on, after the header) whose key is key, or 0. */
static size_t find_record(const Lines *table, const char *key)
{
    for (size_t i = 1; i < table->count; i++)
        if (key_compare(table->lines[i], key) == 0)
            return i;
    return 0;
}

static int write_lines(const char *path, const Lines *text)
{
    FILE *f = fopen(path, "w");
    if (!f)
        return 0;
    for (size_t i = 0; i < text->count; i++)
        fprintf(f, "%s\n", text->lines[i]);
    fclose(f);
    return 1;
}

static void report(Task *task, uint32_t code, uint32_t index, uint32_t total)
{
    if (task->progress)
        task->progress(code, index, total, task->user);
}

static uint32_t send_records(Task *task, Lines *table, const char *table_path, uint32_t *total)
{
    Lines input;
    if (!read_lines(task->file, &input))
        return Err_CannotOpenInputFile;
    *total = input.count ? (uint32_t)input.count - 1 : 0;
    if (input.count) {
        if (table->count == 0) {
            table->lines = malloc(sizeof *table->lines);
            table->count = 1;
        } else {
            free(table->lines[0]);
        }
        table->lines[0] = strdup(input.lines[0]);
    }
    for (size_t i = 1; i < input.count; i++) {
        size_t at = find_record(table, input.lines[i]);
        if (at) {
            free(table->lines[at]);
        } else {
            table->lines = realloc(table->lines, (table->count + 1) * sizeof *table->lines);
            at = table->count++;
        }
        table->lines[at] = strdup(input.lines[i]);
        report(task, Err_Progress, (uint32_t)i, *total);
    }
    free_lines(&input);
    if (table->count > 1)
        qsort(table->lines + 1, table->count - 1, sizeof *table->lines, record_compare);
    write_lines(table_path, table);
    return Err_Success;
}

static uint32_t records_task(Task *task, uint32_t *total)
{
    char table_path[4096];
    Lines table;
    uint32_t code = Err_Success;
    device_path(table_path, sizeof table_path, "table%u.txt", task->type);
    read_lines(table_path, &table);
    if (task->action == Action_DownLoad) {
        code = send_records(task, &table, table_path, total);
    } else {
        *total = table.count ? (uint32_t)table.count - 1 : 0;
        if (task->action == Action_UpLoad && !write_lines(task->file, &table))
            code = Err_CannotCreateOutputFile;
        else if (task->action == Action_Delete)
            remove(table_path);
        for (uint32_t i = 1; code == Err_Success && i <= *total; i++)
            report(task, Err_Progress, i, *total);
    }
    free_lines(&table);
    return code;
}

static uint32_t copy_bytes(Task *task, const char *from, const char *to, int missing_is_empty, uint32_t *total)
{
    FILE *in = fopen(from, "rb"), *out;
    char block[1024];
    size_t n;
    if (!in && !missing_is_empty)
        return Err_CannotOpenInputFile;
    if (!(out = fopen(to, "wb"))) {
        if (in)
            fclose(in);
        return Err_CannotCreateOutputFile;
    }
    *total = 0;
    if (in) {
        fseek(in, 0, SEEK_END);
        *total = (uint32_t)((ftell(in) + 1023) / 1024);
        rewind(in);
        for (uint32_t i = 1; (n = fread(block, 1, sizeof block, in)) > 0; i++) {
            fwrite(block, 1, n, out);
            report(task, Err_Progress, i, *total);
        }
        fclose(in);
    }
    fclose(out);
    return Err_Success;
}

static uint32_t set_clock(Task *task, uint32_t *total)
{
    char path[4096], stamp[32];
    time_t now = time(NULL);
    FILE *f;
    device_path(path, sizeof path, "clock.txt", 0);
    strftime(stamp, sizeof stamp, "%Y-%m-%d %H:%M:%S", localtime(&now));
    if (!(f = fopen(path, "w")))
        return Err_CannotCreateOutputFile;
    fprintf(f, "%s\n", stamp);
    fclose(f);
    *total = 1;
    report(task, Err_Progress, 1, 1);
    return Err_Success;
}

static uint32_t run(Task *task, uint32_t *total)
{
    char label_path[4096];
    if (!reachable(task->addr))
        return Err_CannotConnect;
    if (task->action > Action_Delete)
        return Err_ParamError;
    if (task->type <= DataType_Note4 || task->type == DataType_SystemOptions)
        return records_task(task, total);
    if (task->type == DataType_Time && task->action == Action_DownLoad)
        return set_clock(task, total);
    if (task->type >= DataType_Label && task->type <= DataType_LabelFile && task->action != Action_Delete) {
        device_path(label_path, sizeof label_path, "label%x.bin", task->type);
        if (task->action == Action_DownLoad)
            return copy_bytes(task, task->file, label_path, 0, total);
        return copy_bytes(task, label_path, task->file, 1, total);
    }
    return Err_DataTypeNotSupport;
}

static void *task_thread(void *argument)
{
    Task *task = argument;
    uint32_t total = 0, code = run(task, &total);
    report(task, code, code == Err_Success ? total : 0, code == Err_Success ? total : 0);
    pthread_mutex_lock(&task->lock);
    task->done = 1;
    pthread_cond_signal(&task->ended);
    pthread_mutex_unlock(&task->lock);
    return NULL;
}

int SDK_Initialize(void *adjunct)
{
    (void)adjunct;
    initialized = 1;
    return 1;
}

void SDK_Finalize(void)
{
    initialized = 0;
}

int SDK_GetDevicesInfo(uint32_t addr, DeviceInfo *info)
{
    if (!reachable(addr))
        return 0;
    memset(info, 0, sizeof *info);
    info->Addr = addr;
    info->ProtocolType = 1;
    return 1;
}

/* Starts the task on a thread of its own and returns its handle at once. */
void *SDK_ExecTaskA(uint32_t addr, uint32_t action, uint32_t type, const char *file, ProgressEvent progress, void *user)
{
    Task *task = calloc(1, sizeof *task);
    pthread_t thread;
    task->addr = addr;
    task->action = action;
    task->type = type;
    task->file = unix_path(file);
    task->progress = progress;
    task->user = user;
    pthread_mutex_init(&task->lock, NULL);
    pthread_cond_init(&task->ended, NULL);
    pthread_create(&thread, NULL, task_thread, task);
    pthread_detach(thread);
    return task;
}

void SDK_WaitForTask(void *handle)
{
    Task *task = handle;
    if (!task)
        return;
    pthread_mutex_lock(&task->lock);
    while (!task->done)
        pthread_cond_wait(&task->ended, &task->lock);
    pthread_mutex_unlock(&task->lock);
    pthread_mutex_destroy(&task->lock);
    pthread_cond_destroy(&task->ended);
    free(task->file);
    free(task);
}

/* Writes the header and the PLU whose key is lf_code. */
int SDK_GetOnePLUA(uint32_t addr, uint32_t lf_code, const char *file)
{
    char table_path[4096], key[16];
    char *path;
    Lines table, found = { NULL, 0 };
    size_t at;
    int code = Err_Success;
    if (!reachable(addr))
        return Err_CannotConnect;
    device_path(table_path, sizeof table_path, "table%u.txt", DataType_PLU);
    read_lines(table_path, &table);
    snprintf(key, sizeof key, "%u", lf_code);
    if (!(at = find_record(&table, key))) {
        code = Err_DataOutOfRange;
    } else {
        char *lines[2] = { table.lines[0], table.lines[at] };
        found.lines = lines;
        found.count = 2;
        path = unix_path(file);
        if (!write_lines(path, &found))
            code = Err_CannotCreateOutputFile;
        free(path);
    }
    free_lines(&table);
    return code;
}

/* Writes the header and each PLU that infile lists by LF code, in the order listed. */
int SDK_GetGroupPLUA(uint32_t addr, const char *infile, const char *outfile)
{
    char table_path[4096];
    char *in_path, *out_path;
    Lines table, codes, found;
    int code = Err_Success;
    if (!reachable(addr))
        return Err_CannotConnect;
    in_path = unix_path(infile);
    if (!read_lines(in_path, &codes)) {
        free(in_path);
        return Err_CannotOpenInputFile;
    }
    device_path(table_path, sizeof table_path, "table%u.txt", DataType_PLU);
    read_lines(table_path, &table);
    found.lines = malloc((codes.count + 1) * sizeof *found.lines);
    found.count = 0;
    if (table.count)
        found.lines[found.count++] = table.lines[0];
    for (size_t i = 0; i < codes.count; i++) {
        size_t at = find_record(&table, codes.lines[i]);
        if (at)
            found.lines[found.count++] = table.lines[at];
    }
    out_path = unix_path(outfile);
    if (!write_lines(out_path, &found))
        code = Err_CannotCreateOutputFile;
    free(out_path);
    free(found.lines);
    free_lines(&codes);
    free_lines(&table);
    free(in_path);
    return code;
}
