// Stand-in for the device's registry library (PACNET.PAC_Reg), which can't be had here. It hands
// each call on to Microsoft.Win32.Registry; under Mono, HKEY_LOCAL_MACHINE is kept in files under
// the folder that MONO_REGISTRY_PATH names.
using System;
using Microsoft.Win32;

namespace PACNET
{
    public static class PAC_Reg
    {
        // "HKEY_LOCAL_MACHINE\Work_Schedule\Program1_name" is the key, then after the last
        // backslash the value's name.
        static string Key(string name) { return name.Substring(0, name.LastIndexOf('\\')); }

        static string Value(string name) { return name.Substring(name.LastIndexOf('\\') + 1); }

        // Copies the value into the caller's own string, ended by '\0' and never past its end;
        // a value that isn't there leaves the string as it was.
        public static unsafe void RegGetString(string name, string buffer, UInt32 length)
        {
            string value = Registry.GetValue(Key(name), Value(name), null) as string;
            if (value == null || buffer.Length == 0)
                return;
            int count = Math.Min(value.Length, buffer.Length - 1);
            fixed (char* p = buffer)
            {
                for (int i = 0; i < count; i++)
                    p[i] = value[i];
                p[count] = '\0';
            }
        }

        public static UInt32 RegGetDWORD(string name)
        {
            object value = Registry.GetValue(Key(name), Value(name), null);
            return value == null ? 0 : unchecked((UInt32)(int)value);
        }

        public static void RegSetString(string name, string value, UInt32 length)
        {
            Registry.SetValue(Key(name), Value(name), value);
        }

        public static void RegSetDWORD(string name, UInt32 value)
        {
            Registry.SetValue(Key(name), Value(name), unchecked((int)value), RegistryValueKind.DWord);
        }

        public static Boolean RegKeyExist(string name)
        {
            return Registry.GetValue(Key(name), Value(name), null) != null;
        }

        // Its callers name HKEY_LOCAL_MACHINE alone.
        public static void RegDeleteValue(string name)
        {
            string key = Key(name);
            using (RegistryKey sub = Registry.LocalMachine.OpenSubKey(key.Substring(key.IndexOf('\\') + 1), true))
                if (sub != null)
                    sub.DeleteValue(Value(name), false);
        }
    }
}
