// Stand-in for the kernel32 INI entry points (GetPrivateProfileString, WritePrivateProfileString,
// GetPrivateProfileInt), which Mono does not have. Reads and writes real INI files with the return values
// Windows gives. Compiled into each assembly whose classes import those calls (their STUBS partials call it).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

internal static class Win32Ini
{
    private static readonly object Sync = new object();

    private static List<string> ReadLines(string file)
    {
        // A relative file name is resolved against the current directory here, while Windows looks
        // for a file given without a path in the Windows directory.
        return File.Exists(file) ? new List<string>(File.ReadAllLines(file)) : new List<string>();
    }

    private static string SectionOf(string line)
    {
        string t = line.Trim();
        return t.StartsWith("[") && t.Contains("]") ? t.Substring(1, t.IndexOf(']') - 1).Trim() : null;
    }

    private static string KeyOf(string line)
    {
        int eq = line.IndexOf('=');
        string t = line.TrimStart();
        return eq < 0 || t.StartsWith(";") ? null : line.Substring(0, eq).Trim();
    }

    private static bool Same(string a, string b)
    {
        return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>Value of [section] key; section null lists the sections, key null the keys (NUL-separated).</summary>
    public static int GetString(string section, string key, string def, StringBuilder ret, int size, string file)
    {
        var found = new List<string>();
        string value = null;
        lock (Sync)
        {
            string current = null;
            foreach (string line in ReadLines(file))
            {
                string s = SectionOf(line);
                if (s != null) { current = s; if (section == null) found.Add(s); continue; }
                string k = KeyOf(line);
                if (k == null || section == null || !Same(current, section)) continue;
                if (key == null) found.Add(k);
                else if (value == null && Same(k, key)) value = line.Substring(line.IndexOf('=') + 1).Trim();
            }
        }
        ret.Length = 0;
        if (size <= 0) return 0;
        if (section == null || key == null)
        {
            string list = string.Join("\0", found.ToArray());
            if (list.Length > size - 2) list = list.Substring(0, Math.Max(0, size - 2));
            ret.Append(list);
            return list.Length == size - 2 ? size - 2 : list.Length;
        }
        string text = value ?? def ?? "";
        if (value != null && text.Length >= 2 && (text[0] == '"' || text[0] == '\'') && text[text.Length - 1] == text[0])
            text = text.Substring(1, text.Length - 2);
        if (text.Length > size - 1) text = text.Substring(0, size - 1);
        ret.Append(text);
        return text.Length;
    }

    /// <summary>Writes [section] key=value; value null removes the key, key null the whole section.</summary>
    public static bool WriteString(string section, string key, string value, string file)
    {
        if (section == null) return false;
        lock (Sync)
        {
            List<string> lines = ReadLines(file);
            int start = -1, end = lines.Count;
            for (int i = 0; i < lines.Count; i++)
            {
                string s = SectionOf(lines[i]);
                if (s == null) continue;
                if (start >= 0) { end = i; break; }
                if (Same(s, section)) start = i;
            }
            if (key == null)
            {
                if (start >= 0) lines.RemoveRange(start, end - start);
            }
            else
            {
                int at = -1;
                for (int i = start + 1; start >= 0 && i < end; i++)
                    if (Same(KeyOf(lines[i]), key)) { at = i; break; }
                if (value == null) { if (at >= 0) lines.RemoveAt(at); }
                else if (at >= 0) lines[at] = key + "=" + value;
                else if (start >= 0)
                {
                    int last = end;
                    while (last > start + 1 && lines[last - 1].Trim().Length == 0) last--;
                    lines.Insert(last, key + "=" + value);
                }
                else { lines.Add("[" + section + "]"); lines.Add(key + "=" + value); }
            }
            string dir = Path.GetDirectoryName(Path.GetFullPath(file));
            if (!Directory.Exists(dir)) return false;
            File.WriteAllLines(file, lines.ToArray());
        }
        return true;
    }

    /// <summary>[section] key as a number (its leading digits), or def when absent.</summary>
    public static int GetInt(string section, string key, int def, string file)
    {
        var sb = new StringBuilder(256);
        if (GetString(section, key, null, sb, 256, file) == 0 && sb.Length == 0) return def;
        string t = sb.ToString().Trim();
        int n = 0, i = 0;
        bool neg = t.StartsWith("-");
        if (neg) i++;
        for (; i < t.Length && char.IsDigit(t[i]); i++) n = n * 10 + (t[i] - '0');
        return neg ? -n : n;
    }
}
