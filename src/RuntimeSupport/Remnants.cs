namespace RuntimeSupport
{
    // Each stands where the obfuscator left a base constructor call, and does nothing else.
    internal partial class MetadataTokenResolver { private static void PLXuVrOg6njI2XfkvKOu(object self) { } }

    internal partial class StartupGuard { private static void meHtW2Og02YliFREXmX7(object self) { } }
}
