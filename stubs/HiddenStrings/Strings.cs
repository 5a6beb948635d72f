// Stand-in for the hidden-string helper that the src/Reports classes call (the original build's
// helper is not in the source). Written from those calls only: it decodes nothing and returns no
// text; every call throws NotSupportedException naming the key.
using System;

public static partial class Strings
{
    public static string Get(int key) => throw Hidden(key);

    public static string StringResolver(int key) => throw Hidden(key);

    public static string ce6bddeed36a1676d9d4178fb478cb35d(int key) => throw Hidden(key);

    internal static NotSupportedException Hidden(int key) =>
        new NotSupportedException("Hidden string " + key + ": its text is not in the source.");
}

public static partial class StringLookup
{
    public static string Get(int key) => throw Strings.Hidden(key);
}
