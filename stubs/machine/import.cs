// Imports a Windows .reg file (keys, string and dword values) into the registry through
// Microsoft.Win32.Registry: under Mono, into the folder named by MONO_REGISTRY_PATH. run.sh uses it
// to set up the emulated notebook's registry (stubs/machine/registry.reg).
using System;
using System.IO;
using Microsoft.Win32;

static class Import
{
    static void Main(string[] args)
    {
        RegistryKey key = null;
        foreach (string raw in File.ReadAllLines(args[0]))
        {
            string line = raw.Trim();
            if (line.StartsWith("[HKEY_LOCAL_MACHINE\\") && line.EndsWith("]"))
            {
                key?.Close();
                key = Registry.LocalMachine.CreateSubKey(line.Substring(20, line.Length - 21));
            }
            else if (line.StartsWith("\"") && key != null)
            {
                int eq = line.IndexOf("\"=");
                string name = line.Substring(1, eq - 1), value = line.Substring(eq + 2);
                if (value.StartsWith("dword:"))
                    key.SetValue(name, Convert.ToInt32(value.Substring(6), 16), RegistryValueKind.DWord);
                else
                    key.SetValue(name, value.Substring(1, value.Length - 2).Replace("\\\\", "\\"));
            }
        }
        key?.Close();
    }
}
