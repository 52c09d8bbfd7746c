/*
 * Stand-in for the Windows COM library (ole32.dll) under Mono on Linux; not a COM runtime.
 * Mono calls CoCreateInstance when the code makes a [ComImport] class with `new`; this hands
 * the call to the managed factory that the engine stand-in (stubs/StandIn) registers at start.
 */
typedef int (*factory_fn)(const void *clsid, const void *iid, void **ppv);

static factory_fn factory;

void StandInSetFactory(factory_fn fn)
{
    factory = fn;
}

int CoCreateInstance(const void *clsid, void *outer, unsigned int context, const void *iid, void **ppv)
{
    if (!factory)
        return 0x80040154; /* REGDB_E_CLASSNOTREG */
    return factory(clsid, iid, ppv);
}
