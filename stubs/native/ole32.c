/*
 * Stand-in for the Windows ole32.dll, built as libole32.so and put on LD_LIBRARY_PATH.
 * There is no COM on Linux. Mono's own COM activation calls CoCreateInstance and aborts the
 * whole process when the library is missing or the call fails; this stand-in answers with an
 * object that implements only IUnknown, so that casts to other interfaces give null and
 * FirewallManager reaches its own catch blocks.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define S_OK 0
#define E_NOINTERFACE ((int32_t)0x80004002)
#define E_POINTER ((int32_t)0x80004003)

typedef struct { uint32_t Data1; uint16_t Data2, Data3; uint8_t Data4[8]; } GUID;

static const GUID IID_IUnknown = { 0x00000000, 0x0000, 0x0000, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };

typedef struct Unknown Unknown;
typedef struct {
	int32_t (*QueryInterface)(Unknown *self, const GUID *iid, void **object);
	uint32_t (*AddRef)(Unknown *self);
	uint32_t (*Release)(Unknown *self);
} UnknownVtbl;
struct Unknown { const UnknownVtbl *vtbl; uint32_t references; };

static uint32_t AddRef(Unknown *self) { return ++self->references; }

static uint32_t Release(Unknown *self)
{
	uint32_t left = --self->references;
	if (left == 0)
		free(self);
	return left;
}

static int32_t QueryInterface(Unknown *self, const GUID *iid, void **object)
{
	if (!object)
		return E_POINTER;
	if (memcmp(iid, &IID_IUnknown, sizeof(GUID)) != 0) {
		*object = NULL;
		return E_NOINTERFACE;
	}
	AddRef(self);
	*object = self;
	return S_OK;
}

static const UnknownVtbl vtbl = { QueryInterface, AddRef, Release };

int32_t CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **object)
{
	(void)clsid; (void)outer; (void)context;
	Unknown *unknown = malloc(sizeof(Unknown));
	unknown->vtbl = &vtbl;
	unknown->references = 1;
	int32_t result = QueryInterface(unknown, iid, object);
	Release(unknown);
	return result;
}
