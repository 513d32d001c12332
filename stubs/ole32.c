/*
 * Stand-in for Windows' ole32.dll, for running advchange under Mono on Linux.
 * Mono creates a COM class (Activator.CreateInstance of a type from Type.GetTypeFromCLSID) by
 * calling CoCreateInstance, which Linux lacks; the program asks it only for the Windows shell's
 * Shell.Application. This is not COM and not the shell: whatever class is asked for, it hands
 * out one object that has only IUnknown, so it offers no methods. A call on it (ShutdownWindows)
 * then fails as an ordinary exception that the caller catches; without this library Mono on
 * x86_64 aborts the whole process inside the creation.
 */
#include <string.h>

typedef struct { unsigned int d1; unsigned short d2, d3; unsigned char d4[8]; } GUID;
typedef struct Unknown Unknown;
typedef struct
{
    int (*QueryInterface)(Unknown *self, const GUID *iid, void **object);
    unsigned int (*AddRef)(Unknown *self);
    unsigned int (*Release)(Unknown *self);
} UnknownVtbl;
struct Unknown { const UnknownVtbl *vtbl; unsigned int refs; };

#define S_OK 0
#define E_NOINTERFACE ((int)0x80004002)

static const GUID IID_IUnknown = { 0, 0, 0, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };

static unsigned int addRef(Unknown *self) { return ++self->refs; }

static unsigned int release(Unknown *self) { return self->refs ? --self->refs : 0; }

static int queryInterface(Unknown *self, const GUID *iid, void **object)
{
    if (memcmp(iid, &IID_IUnknown, sizeof(GUID)) != 0)
    {
        *object = NULL;
        return E_NOINTERFACE;
    }
    *object = self;
    addRef(self);
    return S_OK;
}

static const UnknownVtbl vtbl = { queryInterface, addRef, release };
static Unknown unknown = { &vtbl, 0 };

int CoCreateInstance(const GUID *clsid, void *outer, unsigned int context, const GUID *iid, void **object)
{
    *object = &unknown;
    addRef(&unknown);
    return S_OK;
}
