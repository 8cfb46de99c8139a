// Reads the record that the native engine's stand-in (stubs/engine.c) keeps of the last call it received.
using System;
using System.Runtime.InteropServices;

public static class NativeEngine
{
    [DllImport("engine", EntryPoint = "LastCall")]
    private static extern IntPtr LastCallText();

    public static string LastCall()
    {
        return Marshal.PtrToStringUTF8(LastCallText());
    }
}
